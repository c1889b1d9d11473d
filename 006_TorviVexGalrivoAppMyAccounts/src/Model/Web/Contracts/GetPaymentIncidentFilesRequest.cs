/*
 * Asks for payment incident files at Href and Guid.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts
{
    public class GetPaymentIncidentFilesRequest : RequestBase
    {
        public string Href { get; set; }

        public string Guid { get; set; }
    }
}
