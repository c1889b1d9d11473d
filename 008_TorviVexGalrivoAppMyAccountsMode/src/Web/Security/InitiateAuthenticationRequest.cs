/*
 * Request opening an authentication with the username and device enrollment details; DeviceProxyId
 * is typed object here, unlike the string DeviceProxyId of UpdateFactorRequest.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class InitiateAuthenticationRequest : RequestBase
    {
        public InitiateAuthenticationRequest()
        {

        }

        public string Username { get; set; }

        public object DeviceProxyId { get; set; }

        public bool IsAppEnrolled { get; set; }

        public bool IsEnrolling { get; set; }

        public string EnrolledWebAccount { get; set; }

        public string DeviceIdGalrivo { get; set; }
    }
}
