/*
 * Builds the header every outgoing request carries: each request constructor copies the configured
 * default header and overlays the signed-in user's identity from the session. The identity is
 * captured when the request object is created, so a request built before login, or before the
 * session changes, keeps the older values. Both services must be registered with DependencyService
 * before the first request is constructed, since their members are read right away.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using Xamarin.Forms;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web
{
    public abstract class RequestBase
    {
        protected RequestBase()
        {
            // Runs before any derived constructor body, so Header is already set when subclasses
            // such as UpdateFactorRequest fill their own fields.
            Header = RequestHeader.InitHeader();
        }

        public RequestHeader Header { get; set; }
    }

    public class RequestHeader
    {
        public RequestHeader()
        {

        }

        public static RequestHeader InitHeader()
        {
            IConfigurationService configService = DependencyService.Get<IConfigurationService>();
            ISessionService sessionService = DependencyService.Get<ISessionService>();

            // A shallow copy is enough because every header field is a string, int or bool, so
            // assigning UserId on the copy leaves the configured header unchanged.
            RequestHeader result = (RequestHeader)configService.RequestHeader.MemberwiseClone();

            // With a signed-in user, Id and IdentifierType each replace the configured value only
            // when non-null; the login identifier is then not consulted, even if Id is null.
            if (sessionService.CurrentUser != null)
            {
                if (sessionService.CurrentUser.Id != null)
                {
                    result.UserId = sessionService.CurrentUser.Id;
                }
                if (sessionService.CurrentUser.IdentifierType != null)
                {
                    result.IdentifierType = sessionService.CurrentUser.IdentifierType;
                }
            }
            else if (!string.IsNullOrEmpty(sessionService.IdentifierUsedForLogin))
            {
                // Before sign-in, the identifier used at login becomes UserId: for example "abc"
                // gives UserId "abc" with the configured IdentifierType kept.
                result.UserId = sessionService.IdentifierUsedForLogin;
            }

            return result;
        }

        public static RequestHeader ClearHeader()
        {
            IConfigurationService configService = DependencyService.Get<IConfigurationService>();
            ISessionService sessionService = DependencyService.Get<ISessionService>();

            // Unlike InitHeader, the configService.RequestHeader value is returned without cloning
            // and without any session overlay.
            RequestHeader result = configService.RequestHeader;

            return result;
        }

        public string AppId { get; set; }

        public int Version { get; set; }

        public string BrandCode { get; set; }

        public string Origin { get; set; }

        public string Environment { get; set; }

        public string UserId { get; set; }

        public string IdentifierType { get; set; }

        public string LangCode { get; set; }

        public int SiteId { get; set; }

        public bool IsOnboardingEnabled { get; set; }
    }
}
