/*
 * Holds the OTP reference code, the field Post3DSUnblockingRequest also carries.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Cards
{
    public class Get3DSUnblockingOTPResponse : ResponseBase
    {
        public string OTPReferenceCode { get; set; }
    }
}
