/*
 * Returns a session token and its expiry, for reuse in later FAQ requests.
 */
using Newtonsoft.Json;
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.FAQ;

public class PostHelpfulInformationResponse : ResponseBase
    {
        public string SessionToken { get; set; }

        public DateTime SessionExpiry { get; set; }
    }
