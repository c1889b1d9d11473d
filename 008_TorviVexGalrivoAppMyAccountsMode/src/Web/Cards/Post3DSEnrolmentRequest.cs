/*
 * Request that completes 3DS enrolment for card Guid at Href. It sends the phone number, the OTP
 * the user typed, and OTPReferenceCode, the field Get3DSEnrolmentOTPResponse returns.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Cards
{
    public class Post3DSEnrolmentRequest : RequestBase
    {
        public string Href { get; set; }
        public string Guid { get; set; }
        public string PhoneNumber { get; set; }
        public string OTP { get; set; }
        public string OTPReferenceCode { get; set; }
    }
}
