/*
 * Login result describing the login status, the identifier state and the user identifiers
 * returned.
 */
using System.Net;
using TorviVex.Galrivo.App.MyAccounts.Model.Security;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class GetTokenResponse : ResponseBase
    {
        /// <summary>
        /// Starts pessimistic: until a caller sets them, LoginStatus reads Failed and
        /// Header.ResponseCode reads 500. Header already exists at this point because
        /// ResponseBase's constructor runs first.
        /// </summary>
        public GetTokenResponse()
        {
            LoginStatus = LoginStatus.Failed;
            Header.ResponseCode = HttpStatusCode.InternalServerError;
        }

        /// <summary>
        /// StringEnumConverter makes Json.NET write and read this enum by its name instead of by
        /// its number; IdentifierStatus below is handled the same way.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public LoginStatus LoginStatus { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public IdentifierStatus IdentifierStatus { get; set; }

        public string Id { get; set; }
        public string SubscriberKey { get; set; }
        public string AuthenticationFactorValue { get; set; }
        public string IdentifierType { get; set; }
        public string PersonNumber { get; set; }
        public string SecureId { get; set; }
        public string Ino { get; set; }
    }
}
