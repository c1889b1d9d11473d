/*
 * Request body for saving an email. The two commercial-offer choices are sent as strings, not
 * booleans, alongside an IsConfirmingValidation flag.
 */
using TorviVex.Galrivo.App.MyAccounts.Model;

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
