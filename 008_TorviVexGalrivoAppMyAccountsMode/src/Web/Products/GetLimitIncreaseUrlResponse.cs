/*
 * Response that returns the limit-increase address as a Url.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetLimitIncreaseUrlResponse : ResponseBase
    {
        public string Url { get; set; }
    }
}
