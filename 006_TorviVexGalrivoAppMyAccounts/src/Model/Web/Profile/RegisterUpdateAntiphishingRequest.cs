/*
 * Request body sending NewMemo together with a ToDelete flag for the antiphishing memo.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    public class RegisterUpdateAntiphishingRequest : RequestBase
    {
        public string NewMemo { get; set; }
        public bool ToDelete { get; set; }
    }
}
