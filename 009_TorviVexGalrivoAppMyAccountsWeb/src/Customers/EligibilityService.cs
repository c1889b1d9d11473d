/*
 * Queries customer eligibility by posting the caller's GetEligibilityRequest to the
 * customers/eligibility action through HttpOperations.PostAsyncWithRety on the inherited WebAPI.
 * It returns the typed response unchanged; the class holds no state, and its parameterless
 * constructor does nothing.
 */
using System;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Customers
{
    public class EligibilityService : WebBaseService, IEligibilityService
    {
        public EligibilityService()
        {

        }

        public async Task<GetEligibilityResponse> GetEligibilityAsync(GetEligibilityRequest req)
        {
            string action = "customers/eligibility";
            GetEligibilityResponse model = await HttpOperations.PostAsyncWithRety<GetEligibilityResponse>(WebAPI, req, action);
            return model;
        }
    }
}
