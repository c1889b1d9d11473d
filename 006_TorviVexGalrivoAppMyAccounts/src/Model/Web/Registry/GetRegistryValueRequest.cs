/*
 * Request naming a registry Key; its DefaultValue can only be a bool.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Registry
{
    public class GetRegistryValueRequest : RequestBase
    {
        public string Key { get; set; }

        public bool DefaultValue { get; set; }
    }
}
