/*
 * Request naming the wallet card to delete by its PaymentMeansId.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    public class DeleteWalletCardRequest : RequestBase
    {
        public string PaymentMeansId { get; set; }
    }
}
