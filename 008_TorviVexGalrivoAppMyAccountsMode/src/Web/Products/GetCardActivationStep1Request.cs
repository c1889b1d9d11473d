/*
 * Second card-activation step request for the single card Guid.
 */
using TorviVex.Galrivo.App.MyAccounts.Model;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetCardActivationStep1Request : RequestBase
    {
        public string Guid { get; set; }

    }
}
