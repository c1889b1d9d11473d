/*
 * Declares one async call that returns eligibility results for the given request.
 */
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Customers
{
    public interface IEligibilityService
    {
		Task<GetEligibilityResponse> GetEligibilityAsync(GetEligibilityRequest req);
	}
}
