/*
 * Request body checking one authentication factor, given by type and value. A CheckGoldenRules
 * flag is sent alongside.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class EligibilityCheckRequest : RequestBase
    {
        public EligibilityCheckRequest() { }
        
        public string AuthenticationFactorType { set; get; }
        
        public string AuthenticationFactorValue { set; get; }
        
        public bool CheckGoldenRules { set; get; }
    }
}
