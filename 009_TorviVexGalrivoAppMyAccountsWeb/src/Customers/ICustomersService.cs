/*
 * Declares customer calls: a website URL lookup, reading and updating the customer, updating
 * contact details and changing a MonPointDepenses subscription.
 */
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Customers
{
    public interface ICustomersService
    {
        Task<GetWebsiteUrlResponse> GetWebsiteUrlAsync(GetWebsiteUrlRequest req);
        Task<GetCustomerResponse> GetCustomerAsync(GetCustomerRequest req);
        Task<UpdateCustomerResponse> UpdateCustomerAsync(UpdateCustomerRequest req);
        /// <summary>
        /// The only member here without the Async suffix, though it returns a Task like the rest.
        /// </summary>
        Task<UpdateContactDetailsResponse> UpdateContactDetails(UpdateContactDetailsRequest req);
		Task<UpdateMonPointDepensesSubscriptionResponse> UpdateMonPointDepensesSubscriptionAsync(UpdateMonPointDepensesSubscriptionRequest req);
	}
}
