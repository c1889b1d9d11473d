/*
 * I Need Money request with no fields beyond RequestBase.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetINeedMoneyRequest : RequestBase
    {
        public GetINeedMoneyRequest()
        {
        }
    }
}
