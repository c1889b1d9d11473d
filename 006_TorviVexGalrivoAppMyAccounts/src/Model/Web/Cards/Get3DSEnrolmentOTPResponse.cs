/*
 * Returns the OTP reference code that Post3DSEnrolmentRequest carries back with the OTP.
 */
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Cards
{
    public class Get3DSEnrolmentOTPResponse : ResponseBase
    {
        public string OTPReferenceCode { get; set; }
    }
}
