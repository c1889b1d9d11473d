/*
 * Carries the settings for reaching the remote API as a mutable property bag behind IAPIs, with
 * two boolean switches; Configuration receives an instance through its constructor.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Common
{
    public class APIs : IAPIs
    {
        public string BasePath { get; set; }
        public string BrandCode { get; set; }
        public string Environment { get; set; }
        public string AppId { get; set; }
        public int SiteId { get; set; }
        public string AuthSchema { get; set; }
        public string Proxy { get; set; }
        public string RepositoryPath { get; set; }
        public bool IsOnboardingEnabled { get; set; }
        public bool IsStrongAuthEnabled { get; set; }
    }
}
