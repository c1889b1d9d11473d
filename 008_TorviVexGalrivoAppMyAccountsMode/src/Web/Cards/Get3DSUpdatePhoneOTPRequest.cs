/*
 * Request for a 3DS phone-update OTP for card Guid at Href, with the new PhoneNumber.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Cards
{
    public class Get3DSUpdatePhoneOTPRequest : RequestBase
    {
        public string Href { get; set; }
        public string Guid { get; set; }
        public string PhoneNumber { get; set; }
    }
}
