/*
 * Response whose only field of its own is a Url string. Its empty constructor leaves Url null.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers
{
    public class GetInsuranceContextsResponse : ResponseBase
    {
        public GetInsuranceContextsResponse()
        {
        }

        public string Url { get; set; }
    }
}
