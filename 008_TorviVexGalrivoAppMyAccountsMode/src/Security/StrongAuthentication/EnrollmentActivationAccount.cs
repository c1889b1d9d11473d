/*
 * Maps snake_case JSON keys such as account_id and activation_code onto Pascal-case properties
 * through Json.NET attributes. Renaming a property keeps the JSON shape, but changing an attribute
 * string changes which key is read.
 */
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Security.StrongAuthentication
{
    public class EnrollmentActivationAccount
    {
        [JsonProperty("account_id")] public string AccountId { get; set; }

        [JsonProperty("activation_code")] public string ActivationCode { get; set; }

        [JsonProperty("activation_url")] public string ActivationUrl { get; set; }

        [JsonProperty("reference_id")] public string ReferenceId { get; set; }

        [JsonProperty("proxy_account_id")] public string ProxyAccountId { get; set; }

        [JsonProperty("masked_account_id")] public string MaskedAccountId { get; set; }

        [JsonProperty("tenant_id")] public string TenantId { get; set; }

        [JsonProperty("channel")] public string Channel { get; set; }
    }
}
