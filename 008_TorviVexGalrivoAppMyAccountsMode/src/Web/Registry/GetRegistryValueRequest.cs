/*
 * Request naming a registry Key with a boolean DefaultValue; one request type serves both the
 * boolean and the string response.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Registry
{
    public class GetRegistryValueRequest : RequestBase
    {
        public string Key { get; set; }

        public bool DefaultValue { get; set; }
    }
}
