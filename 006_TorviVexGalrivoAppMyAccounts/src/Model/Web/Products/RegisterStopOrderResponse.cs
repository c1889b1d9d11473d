/*
 * Stop order response returning a stop order id string.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

public class RegisterStopOrderResponse : ResponseBase
{
    public string StopOrderId { get; set; }
}
