/*
 * Maps the snake_case keys of an account activation payload onto PascalCase properties through
 * Newtonsoft.Json attributes; every field is a string.
 */
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Security.StrongAuthentication
{
    /// <summary>
    /// Contient les informations de l'activation du compte par l'utilisateur.
    /// </summary>
    public class EnrollmentActivationAccount
    {
        /// <summary>
        /// Newtonsoft.Json reads and writes this key instead of the property name, so renaming the
        /// property keeps the payload format, while editing the attribute text changes it.
        /// </summary>
        [JsonProperty("account_id")]
        public string AccountId{ get; set; }

        [JsonProperty("activation_code")]
        public string ActivationCode { get; set; }

        [JsonProperty("activation_url")]
        public string ActivationUrl { get; set; }

        [JsonProperty("reference_id")]
        public string ReferenceId { get; set; }

        /// <summary>
        /// A key distinct from account_id and masked_account_id; each maps to its own property.
        /// </summary>
        [JsonProperty("proxy_account_id")]
        public string ProxyAccountId { get; set; }

        [JsonProperty("masked_account_id")]
        public string MaskedAccountId { get; set; }

        [JsonProperty("tenant_id")]
        public string TenantId { get; set; }

        [JsonProperty("channel")]
        public string Channel { get; set; }
    }
}
