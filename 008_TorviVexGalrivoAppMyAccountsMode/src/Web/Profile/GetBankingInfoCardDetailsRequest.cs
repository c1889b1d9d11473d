/*
 * Request naming one wallet card by its PaymentMeansId.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    public class GetBankingInfoCardDetailsRequest : RequestBase
    {
        public string PaymentMeansId { get; set; }
    }
}
