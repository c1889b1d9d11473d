/*
 * Request carrying a NewMemo and a ToDelete flag for the anti-phishing memo.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    public class RegisterUpdateAntiphishingRequest : RequestBase
    {
        public string NewMemo { get; set; }

        public bool ToDelete { get; set; }
    }
}
