/*
 * Response whose only data is the Flow returned after a factor update.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using Model.Security;

    public class UpdateFactorResponse : ResponseBase
    {
        public UpdateFactorResponse()
        {
        }

        public Flow Flow { get; set; }
    }
}
