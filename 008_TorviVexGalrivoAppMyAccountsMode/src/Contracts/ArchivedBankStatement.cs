/*
 * Describes one archived statement by its label and the dates it spans, with Link entries
 * attached; nothing here requires EndDate to follow StartDate.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using System;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Contracts
{
    public class ArchivedBankStatement
    {
        public string DisplayableLabel { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public List<Link> Links { get; set; }
    }
}
