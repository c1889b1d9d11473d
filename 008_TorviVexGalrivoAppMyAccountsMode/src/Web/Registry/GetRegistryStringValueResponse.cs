/*
 * Response returning a registry value read as a string.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Registry
{
    public class GetRegistryStringValueResponse : ResponseBase
    {
        public string Value { get; set; }
    }
}
