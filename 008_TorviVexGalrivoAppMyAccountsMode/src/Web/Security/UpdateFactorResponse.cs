/*
 * Holds two responses: UpdateFactorResponse with no fields of its own, and StrongAuthResponse,
 * which returns a Flow.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Security;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class UpdateFactorResponse : ResponseBase
    {
        public UpdateFactorResponse()
        {

        }
    }

    public class StrongAuthResponse : ResponseBase
    {
        public StrongAuthResponse()
        {

        }

        public Flow Flow { get; set; }
    }
}
