using TorviVex.Galrivo.App.MyAccounts.Model.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web
{
    /// <summary>
    /// this Header is the common part we have to set in the header of the request
    /// </summary>

    public class RequestHeader
    {

        #region constructors
        public RequestHeader() { }
        #endregion


        #region public methods & attributes

        /// <summary>
        /// Builds the header for an outgoing request from the configured header plus the current
        /// session. A copy of the configured header is returned, so the values set here do not stay
        /// on it for later calls.
        /// </summary>
        public static RequestHeader InitHeader()
        {
            var conf = ((App) App.CurrentApp).Handler.MauiContext.Services.GetService<IConfigurationService>();
            var session = ((App) App.CurrentApp).Handler.MauiContext.Services.GetService<ISessionService>();

            var header = (RequestHeader) conf.RequestHeader.MemberwiseClone();
            // A logged-in user's Id and IdentifierType are used only when they are non-null.
            // Before login, the identifier typed at login is used instead, so the server can still
            // tie the call to a user.
            if (session.CurrentUser != null)
            {
                if (session.CurrentUser.Id != null)
                {
                    header.UserId = session.CurrentUser.Id;
                }

                if (session.CurrentUser.IdentifierType != null)
                {
                    header.IdentifierType = session.CurrentUser.IdentifierType;
                }
            }
            else if (!string.IsNullOrEmpty(session.IdentifierUsedForLogin))
            {
                header.UserId = session.IdentifierUsedForLogin;
            }

            return header;
        }

        /// <summary>
        /// Returns the configured header without applying any session values. InitHeader works
        /// on a copy, so it writes no values onto that same object.
        /// </summary>
        public static RequestHeader ClearHeader()
        {
            var conf = ((App) App.CurrentApp).Handler.MauiContext.Services.GetService<IConfigurationService>();
            var session = ((App) App.CurrentApp).Handler.MauiContext.Services.GetService<ISessionService>();
            var header = conf.RequestHeader;
            return header;
        }

        #endregion

        #region properties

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
        public string Eligibilities { get; set; }
        public bool IsLoggedIn { get; set; }

        #endregion
    }
}
