/*
 * Posts helpful-information feedback of a Type and Code within a session given by SessionToken.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.FAQ;

public class PostHelpfulInformationRequest : RequestBase
    {
        public string SessionToken { get; set; }

        public string Type { get; set; }

        public string Code { get; set; }
    }
