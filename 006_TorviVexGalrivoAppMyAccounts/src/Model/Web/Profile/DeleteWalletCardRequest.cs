/*
 * Request body identifying the wallet card to delete by PaymentMeansId.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    public class DeleteWalletCardRequest : RequestBase
    {
        public string PaymentMeansId { get; set; }
    }
}
