/*
 * Response whose only data is the Flow returned by phone validation.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Security;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class InitPhoneValidationResponse : ResponseBase
    {
        public InitPhoneValidationResponse() { }

        public Flow Flow { get; set; }
    }
}
