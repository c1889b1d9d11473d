/*
 * Request body selecting one wallet payment mean by PaymentMeansId.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    public class GetBankingInfoCardDetailsRequest : RequestBase
    {
        public string PaymentMeansId { get; set; }
    }
}
