using System.Reflection;
using Newtonsoft.Json.Linq;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web;

namespace TorviVex.Galrivo.App.MyAccounts.Services.Data
{
    /// <summary>
    /// Reads the app's configurations from the settings file shipped in the assembly
    /// (appsettings.json): one entry per environment, the first one active. The request header
    /// is built once from the active configuration and handed out as the same object.
    /// </summary>
    public class ConfigurationService : IConfigurationService
    {
        public const string SettingsResourceName = "appsettings.json";

        private readonly List<Configuration> mConfigurations = new List<Configuration>();
        private readonly int mVersion;
        private int mActive;

        public ConfigurationService() : this(typeof(ConfigurationService).Assembly.GetManifestResourceStream(SettingsResourceName))
        {
        }

        public ConfigurationService(Stream settings)
        {
            JObject root;
            using (var reader = new StreamReader(settings))
            {
                root = JObject.Parse(reader.ReadToEnd());
            }

            mVersion = root.Value<int?>("Version") ?? 0;
            foreach (JObject entry in root["Configurations"])
            {
                mConfigurations.Add(new Configuration(entry["APIs"].ToObject<APIs>(), entry["DB"].ToObject<DB>())
                {
                    Environment = Enum.Parse<Model.Common.Environment>(entry.Value<string>("Environment"), true),
                    LangCode = entry.Value<string>("LangCode"),
                    OfflineMessage = entry.Value<string>("OfflineMessage"),
                    Platform = entry["Platform"]?.ToObject<Model.Common.Platform>(),
                });
            }

            RequestHeader = BuildRequestHeader();
        }

        public IConfiguration Configuration => mConfigurations[mActive];

        public RequestHeader RequestHeader { get; private set; }

        /// <summary>
        /// Makes the next configuration of the settings file the active one (after the last comes
        /// the first again), with a new request header built from it.
        /// </summary>
        public void Switch()
        {
            mActive = (mActive + 1) % mConfigurations.Count;
            RequestHeader = BuildRequestHeader();
        }

        private RequestHeader BuildRequestHeader()
        {
            var conf = Configuration;
            return new RequestHeader
            {
                AppId = conf.APIs.AppId,
                Version = mVersion,
                BrandCode = conf.APIs.BrandCode,
                Origin = conf.Platform?.Origin,
                Environment = conf.APIs.Environment,
                LangCode = conf.LangCode,
                SiteId = conf.APIs.SiteId,
                IsOnboardingEnabled = conf.APIs.IsOnboardingEnabled,
            };
        }
    }
}
