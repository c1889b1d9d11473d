/*
 * Request checking eligibility for an authentication factor type and value, with a flag for also
 * checking the golden rules.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class EligibilityCheckRequest : RequestBase
    {
        public EligibilityCheckRequest()
        {

        }
        public string AuthenticationFactorType { get; set; }
        public string AuthenticationFactorValue { get; set; }
        public bool CheckGoldenRules { get; set; }
    }
}
