/*
 * Pairs a card network code with its display label.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Cards.Wallet
{
    public class CardMetadata
    {
        public string NetworkCode { get; set; }
        public string NetworkLabel { get; set; }
    }
}
