/*
 * Gives minimum and maximum amounts for transfers in each direction between Pcm and ViPlus, as the
 * names read; each bound is nullable, while SliceAmount is a plain double.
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
