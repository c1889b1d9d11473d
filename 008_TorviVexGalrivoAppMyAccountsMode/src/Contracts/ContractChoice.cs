/*
 * Bundles a chosen Contract with its RevolvingAccount, Card, related guids and a redirection link,
 * so a single object carries the whole selection.
 */
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Contracts
{
    public class ContractChoice
    {
        public RevolvingAccount RevolvingAccount { get; set; }
        public Contract Contract { get; set; }
        public Card Card { get; set; }
        public List<string> Guids { get; set; }
        public string RedirectionLink { get; set; }
    }
}
