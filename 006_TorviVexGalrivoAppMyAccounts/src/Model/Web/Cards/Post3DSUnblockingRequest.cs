/*
 * Completes 3DS unblocking for the card at Href and Guid with PhoneNumber, the OTP and its
 * reference code.
 */
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Cards
{
    public class Post3DSUnblockingRequest : RequestBase
    {
        public string Href { get; set; }

        public string Guid { get; set; }

        public string PhoneNumber { get; set; }

        public string OTP { get; set; }

        /// <summary>
        /// Comes from Get3DSUnblockingOTPResponse and pairs this OTP with the code request that
        /// produced it.
        /// </summary>
        public string OTPReferenceCode { get; set; }
    }
}
