/*
 * Request updating the email, with the two commercial-offer consents sent as strings rather than
 * booleans and a flag for the validation-confirming pass.
 */
using Xamarin.Forms;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    public class RegisterUpdateEmailRequest : RequestBase
    {
        public string Email { get; set; }

        public string ReceiveGalrivoCommercialOffers { get; set; }

        public string ReceiveGalrivoPartnerCommercialOffers { get; set; }

        public bool IsConfirmingValidation { get; set; }
    }
}
