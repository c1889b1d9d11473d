/*
 * Request for a 3DS unblocking OTP for card Guid at Href, sent to PhoneNumber.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Cards
{
    public class Get3DSUnblockingOTPRequest : RequestBase
    {
        public string Href { get; set; }
        public string Guid { get; set; }
        public string PhoneNumber { get; set; }
    }
}
