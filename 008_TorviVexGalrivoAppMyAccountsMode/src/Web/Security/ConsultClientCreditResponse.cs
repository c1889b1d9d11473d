/*
 * Response telling whether the client has an active device, together with a phone number.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class ConsultClientCreditResponse : ResponseBase
    {
        public ConsultClientCreditResponse()
        {

        }

        public string PhoneNumber { get; set; }

        public bool HasActiveDevice { get; set; }
    }
}
