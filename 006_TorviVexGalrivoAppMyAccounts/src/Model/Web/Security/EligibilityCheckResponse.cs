/*
 * Response returning a Code and the AuthenticationFactorValue, both strings, beside the Header.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class EligibilityCheckResponse : ResponseBase
    {
        public EligibilityCheckResponse()
        {
        }

        public string Code { get; set; }
        public string AuthenticationFactorValue { get; set; }
    }
}
