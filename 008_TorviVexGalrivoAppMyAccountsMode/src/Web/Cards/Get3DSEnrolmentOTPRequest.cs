/*
 * Request for a 3DS enrolment OTP for card Guid, sent to Href, with PhoneNumber.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Cards
{
    public class Get3DSEnrolmentOTPRequest : RequestBase
    {
        public string Href { get; set; }
        public string Guid { get; set; }
        public string PhoneNumber { get; set; }
    }
}
