/*
 * Response that returns the registered stop order's identifier as a string.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class RegisterStopOrderResponse : ResponseBase
    {
        public string StopOrderId { get; set; }
    }
}
