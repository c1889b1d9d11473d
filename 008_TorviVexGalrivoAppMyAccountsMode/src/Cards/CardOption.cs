/*
 * Describes an option applying to cards: a type, a disabled flag, the card Guids it covers and
 * those locked, and links grouped under string keys in CardOperations.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Cards
{
    public class CardOption
    {
        public bool IsDisabled { get; set; }
        public string Type { get; set; }
        public List<string> Guids { get; set; }
        public string Guid { get; set; }
        public string CurrencySymbol { get; set; }
        public Dictionary<string, List<Link>> CardOperations { get; set; }
        public List<string> LockedGuids { get; set; }
    }

}
