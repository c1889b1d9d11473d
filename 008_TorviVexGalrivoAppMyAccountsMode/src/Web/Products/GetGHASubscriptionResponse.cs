/*
 * Response that returns the subscription address as a URL string.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetGHASubscriptionResponse : ResponseBase
    {
        public string URL { get; set; }

    }
}
