/*
 * Request body opening authentication with the username, an object-typed device proxy id, two
 * enrollment flags, the enrolled web account, a device id and an FCM token. Its seven fields match
 * RiskEvaluationRequest one for one.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class InitiateAuthenticationRequest : RequestBase
    {
        public InitiateAuthenticationRequest() { }
        
        public string Username { set; get; }
        
        public object DeviceProxyId { set; get; }
        
        public bool IsAppEnrolled { set; get; }
        public bool IsEnrolling { set; get; }
        
        public string EnrolledWebAccount { set; get; }
        
        public string DeviceIdGalrivo { set; get; }
        
        public string FCMToken { set; get; }
    }
}
