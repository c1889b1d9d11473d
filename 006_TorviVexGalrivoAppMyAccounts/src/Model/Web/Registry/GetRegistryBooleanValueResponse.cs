/*
 * Response returning a registry value as a bool, false when never set.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Registry
{
    public class GetRegistryBooleanValueResponse : ResponseBase
    {
        public bool Value { get; set; }
    }
}
