/*
 * Response with a list of Eligibility entries for the customer.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Customers.Eligibility;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers
{
    public class GetEligibilityResponse : ResponseBase
    {
        public List<Eligibility> Eligibilities { get; set; }
    }
}
