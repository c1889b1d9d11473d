/*
 * Holds the nullable minimum and maximum amounts for transfers in each of two directions, so
 * either direction can be absent, plus a shared SliceAmount and links.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount
{
    public class TransferAvailableOffer
    {
        public List<Link> Links { get; set; }
        public double? PcmToViPlusMaximumPossibleAmount { get; set; }
        public double? PcmToViPlusMinimumPossibleAmount { get; set; }
        public double SliceAmount { get; set; }
        public double? ViPlusToPcmMaximumPossibleAmount { get; set; }
        public double? ViPlusToPcmMinimumPossibleAmount { get; set; }
    }
}
