/*
 * Exposes the customer endpoints of the API as typed async calls. Every method posts its request
 * object as JSON to a fixed relative path through the inherited WebAPI client's PostAsyncWithRety.
 * Each call therefore shares that helper's cached bearer token, its single retry on
 * HttpRequestException and its empty-response fallback instead of an exception.
 */
using System;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Customers
{
    public class CustomersService : WebBaseService, ICustomersService
    {
        public CustomersService()
        {
        }

        public async Task<GetWebsiteUrlResponse> GetWebsiteUrlAsync(GetWebsiteUrlRequest req)
        {
            var uri = "customers/websiteurl";
            return await WebAPI.PostAsyncWithRety<GetWebsiteUrlResponse>(req, uri);
        }

        public async Task<GetCustomerResponse> GetCustomerAsync(GetCustomerRequest req)
        {
            var uri = "customers/getcustomer";
            return await WebAPI.PostAsyncWithRety<GetCustomerResponse>(req, uri);
        }

        public async Task<UpdateCustomerResponse> UpdateCustomerAsync(UpdateCustomerRequest req)
        {
            var uri = "customers/updatecustomer";
            // Updates use the same retry, so a request that fails with HttpRequestException is
            // posted once more after two seconds with the same body.
            return await WebAPI.PostAsyncWithRety<UpdateCustomerResponse>(req, uri);
        }

        public async Task<UpdateContactDetailsResponse> UpdateContactDetails(UpdateContactDetailsRequest req)
        {
            var uri = "customers/updatecontactdetails";
            return await WebAPI.PostAsyncWithRety<UpdateContactDetailsResponse>(req, uri);
        }
        public async Task<UpdateMonPointDepensesSubscriptionResponse> UpdateMonPointDepensesSubscriptionAsync(UpdateMonPointDepensesSubscriptionRequest req)
        {
            var uri = "customers/updatemonpointdepensessubscription";
            return await WebAPI.PostAsyncWithRety<UpdateMonPointDepensesSubscriptionResponse>(req, uri);
        }
    }
}
