/*
 * Request body that completes one authentication step. It sends StepType and Value together with
 * the Flow object, a device nickname, the Username and an IsNumRefreshTokenMode flag.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Security;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class CompleteAuthenticationRequest : RequestBase
    {
        public CompleteAuthenticationRequest() { }
        
        public string StepType { set; get; }
        
        public string Value { set; get; }
        
        public Flow Flow { set; get; }
        
        public string DeviceNickname { set; get; }
        
        public string Username { get; set; }
        
        public bool IsNumRefreshTokenMode { get; set; }
    }
}
