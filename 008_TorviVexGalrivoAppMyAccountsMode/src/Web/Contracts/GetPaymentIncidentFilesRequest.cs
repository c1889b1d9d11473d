/*
 * Request for the payment-incident files of contract Guid at Href.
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
