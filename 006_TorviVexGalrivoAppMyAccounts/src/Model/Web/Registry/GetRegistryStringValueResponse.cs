/*
 * Response returning a registry value as a string, null when never set.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Registry
{
    public class GetRegistryStringValueResponse : ResponseBase
    {
        public string Value { get; set; }
    }
}
