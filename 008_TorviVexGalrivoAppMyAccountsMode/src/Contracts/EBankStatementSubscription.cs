/*
 * Holds the status code and links for Contract.EBankStatementSubscription.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Contracts
{
    public class EBankStatementSubscription
    {
        public List<Link> Links { get; set; }
        public string StatusCode { get; set; }
    }
}
