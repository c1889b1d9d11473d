/*
 * Asks for the archived statements of the contract at Href and Guid, optionally for one year.
 */
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts;

public class GetArchivedBankStatementsRequest : RequestBase
    {
        public string Href { get; set; }

        public string Guid { get; set; }

        /// <summary>
        /// Nullable, so the request can go out with no year at all.
        /// </summary>
        public int? Year { get; set; }
    }
