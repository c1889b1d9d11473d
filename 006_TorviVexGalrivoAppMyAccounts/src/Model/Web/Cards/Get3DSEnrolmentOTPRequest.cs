/*
 * Asks for a 3DS enrolment OTP for the card at Href and Guid, with PhoneNumber.
 */
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Cards;

public class Get3DSEnrolmentOTPRequest : RequestBase
{
    public string Href { get; set; }

    public string Guid { get; set; }

    public string PhoneNumber { get; set; }
}
