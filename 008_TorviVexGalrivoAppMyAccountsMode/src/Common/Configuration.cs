/*
 * Groups the app settings behind IConfiguration. The constructor sets only the API and database
 * parts, so Platform, Environment, LangCode and OfflineMessage keep their defaults until assigned.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Common
{
    public class Configuration : IConfiguration
    {
        public Configuration(APIs apis, DB db)
        {
            APIs = apis;
            DB = db;
        }
        public Environment Environment { get; set; }
        public string LangCode { get; set; }
        public IAPIs APIs { get; set; }
        public IDB DB { get; set; }
        public IPlatform Platform { get; set; }
        public string OfflineMessage { get; set; }
    }
}
