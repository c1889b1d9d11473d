/*
 * Response carrying the stored anti-phishing Memo text.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    public class GetAntiphishingResponse : ResponseBase
    {
        public string Memo { get; set; }
    }
}
