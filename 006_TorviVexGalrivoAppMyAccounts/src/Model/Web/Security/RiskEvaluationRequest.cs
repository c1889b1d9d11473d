/*
 * Request body for risk evaluation, with the same seven fields as InitiateAuthenticationRequest:
 * username, object-typed DeviceProxyId, two enrollment flags, enrolled web account, device id and
 * FCM token.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class RiskEvaluationRequest : RequestBase
    {
        public RiskEvaluationRequest() { }
        
        public string Username { get; set; }
        
        public object DeviceProxyId { set; get; }
        
        public bool IsAppEnrolled { set; get; }
        
        public bool IsEnrolling { set; get; }
        
        public string EnrolledWebAccount { set; get; }
        
        public string DeviceIdGalrivo { set; get; }
        
        public string FCMToken { set; get; }
    }
}
