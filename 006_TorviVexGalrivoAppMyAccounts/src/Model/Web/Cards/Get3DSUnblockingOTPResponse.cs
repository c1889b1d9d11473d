/*
 * Returns the OTP reference code that Post3DSUnblockingRequest carries back with the OTP.
 */
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Cards
{
    public class Get3DSUnblockingOTPResponse : ResponseBase
    {
        public string OTPReferenceCode { get; set; }
    }
}
