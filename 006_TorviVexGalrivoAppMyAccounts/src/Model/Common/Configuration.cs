/*
 * Concrete settings objects: Configuration groups environment, language, offline message and the
 * APIs, DB and Platform sections, each exposed through its interface. Only the constructor sets
 * APIs and DB; the other properties stay unset until assigned, so Platform is null until a caller
 * sets it.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Common
{
    public class Configuration : IConfiguration
    {
        public Environment Environment { get; set; }
        public string LangCode { get; set; }
        public IAPIs APIs { get; set; }
        public IDB DB { get; set; }
        public IPlatform Platform { get; set; }
        public string OfflineMessage{ get; set; }

        /// <summary>
        /// Takes the concrete classes but stores them through the interface-typed properties; a
        /// null argument leaves that section null.
        /// </summary>
        public Configuration(APIs apis, DB db)
        {
            APIs = apis;
            DB = db;
        }
    }

    public class APIs : IAPIs
    {
        public string BasePath { get; set; }
        public string BrandCode { get; set; }
        /// <summary>
        /// A string, separate from the typed Configuration.Environment.
        /// </summary>
        public string Environment { get; set; }
        public string AppId { get; set; }
        public int SiteId { get; set; }
        public string AuthSchema { get; set; }
        public string Proxy { get; set; }
        public string RepositoryPath { get; set; }
        public bool IsOnboardingEnabled { get; set; }
        public bool IsStrongAuthEnabled { get; set; }
    }

    public class DB : IDB
    {   
        public string Name { get; set; }
    }

    public class Platform : IPlatform
    {   
        public string AppCenterAppId { get; set; }

        public string Origin { get; set; }
    }
}
