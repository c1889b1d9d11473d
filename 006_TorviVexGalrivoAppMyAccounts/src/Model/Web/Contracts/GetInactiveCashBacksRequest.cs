/*
 * Asks for inactive cash-back vouchers at Href and Guid.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts
{
    public class GetInactiveCashBacksRequest : RequestBase
    {
        public string Href { get; set; }

        public string Guid { get; set; }
    }
}
