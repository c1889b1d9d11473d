/*
 * Response whose only data is a security Flow object, null until assigned.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Security;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;

    public class StrongAuthResponse : ResponseBase
    {
        public StrongAuthResponse()
        {
        }

        public Flow Flow { get; set; }
    }
