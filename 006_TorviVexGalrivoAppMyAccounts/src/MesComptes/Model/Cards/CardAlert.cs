using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;

namespace MesComptes.Model.Cards
{
    /// <summary>
    /// An alert of the product detail about the contract's cards (one to activate, one to
    /// unlock): its texts, the cards it is about and the operations on them.
    /// </summary>
    public class CardAlert
    {
        public string Title { get; set; }

        public string Description { get; set; }

        public List<string> Guids { get; set; }

        public Dictionary<string, List<Link>> CardOperations { get; set; }
    }
}
