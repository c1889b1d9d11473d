/*
 * Customer profile calls to the web API: fetching the website URL and the customer record,
 * updating the customer and the contact details, and changing the MonPointDepenses subscription.
 * Each method posts its request with HttpOperations.PostAsyncWithRety against the inherited WebAPI
 * under a customers action path and returns the typed response unchanged. The class has no state
 * or error handling of its own.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.FAQ;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using System;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Customers
{
    public class CustomersService : WebBaseService, ICustomersService
    {
        public CustomersService()
        {

        }

        public async Task<GetWebsiteUrlResponse> GetWebsiteUrlAsync(GetWebsiteUrlRequest req)
        {
            string action = "customers/websiteurl";            
            GetWebsiteUrlResponse model = await HttpOperations.PostAsyncWithRety<GetWebsiteUrlResponse>(WebAPI, req, action);
            return model;
        }

        public async Task<GetCustomerResponse> GetCustomerAsync(GetCustomerRequest req)
        {
            string action = "customers/getcustomer";
            GetCustomerResponse model = await HttpOperations.PostAsyncWithRety<GetCustomerResponse>(WebAPI, req, action);
            return model;
        }        

        /// <summary>
        /// UpdateCustomerAsync and UpdateContactDetails hit separate endpoints and neither calls
        /// the other, so changing both needs two requests.
        /// </summary>
        public async Task<UpdateCustomerResponse> UpdateCustomerAsync(UpdateCustomerRequest req)
        {
            string action = "customers/updatecustomer";
            UpdateCustomerResponse model = await HttpOperations.PostAsyncWithRety<UpdateCustomerResponse>(WebAPI, req, action);
            return model;
        }

        public async Task<UpdateContactDetailsResponse> UpdateContactDetails(UpdateContactDetailsRequest req)
        {
            string action = "customers/updatecontactdetails";
            UpdateContactDetailsResponse model = await HttpOperations.PostAsyncWithRety<UpdateContactDetailsResponse>(WebAPI, req, action);
            return model;
        }   
        
        /// <summary>
        /// Subscription change sent with the same POST helper as the reads; its outcome exists only
        /// in the returned response, and nothing is cached here.
        /// </summary>
        public async Task<UpdateMonPointDepensesSubscriptionResponse> UpdateMonPointDepensesSubscriptionAsync(UpdateMonPointDepensesSubscriptionRequest req)
        {
            string action = "customers/updatemonpointdepensessubscription";
            UpdateMonPointDepensesSubscriptionResponse model = await HttpOperations.PostAsyncWithRety<UpdateMonPointDepensesSubscriptionResponse>(WebAPI, req, action);
            return model;
        }
    }
}
