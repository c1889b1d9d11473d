/*
 * Returns FAQ contents matching the search, plus the session token and its expiry.
 */
using Newtonsoft.Json;
using TorviVex.Galrivo.App.MyAccounts.Model.FAQ;
using System;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.FAQ;

public class PostSearchResponse : ResponseBase
    {
        public List<Content> Contents { get; set; }

        /// <summary>
        /// Sent back with each result, so the caller can carry the latest token into its next
        /// search.
        /// </summary>
        public string SessionToken { get; set; }

        public DateTime SessionExpiry { get; set; }
    }
