/*
 * Response that returns the website address as a Url string.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers
{
    public class GetWebsiteUrlResponse : ResponseBase
    {
        public string Url { get; set; }
    }
}
