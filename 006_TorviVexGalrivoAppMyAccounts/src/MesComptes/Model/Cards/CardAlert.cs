using TorviVex.Galrivo.App.MyAccounts.Model.Common;

namespace MesComptes.Model.Cards
{
    /// <summary>
    /// Alert shown on a product's detail when cards wait for activation or unlocking: its texts,
    /// the cards concerned and the operations each card offers.
    /// </summary>
    public class CardAlert
    {
        public bool isEnabled { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public int CardCount { get; set; }
        public List<string> Guids { get; set; }
        public Dictionary<string, List<Link>> CardOperations { get; set; }
    }
}
