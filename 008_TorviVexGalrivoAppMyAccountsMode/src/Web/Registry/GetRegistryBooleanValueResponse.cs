/*
 * Response returning a registry value read as a boolean.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Registry
{
    public class GetRegistryBooleanValueResponse : ResponseBase
    {
        public bool Value { get; set; }
    }
}
