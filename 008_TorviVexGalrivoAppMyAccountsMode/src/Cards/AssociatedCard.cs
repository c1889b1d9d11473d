/*
 * Display data for a card tied to an account: code, public representation, owner, label and image
 * URL, all held as strings.
 */
using System.ComponentModel.DataAnnotations;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Cards
{
    public class AssociatedCard 
    {
        public string CardCode { get; set; }
        public string CardPublicRepresentation { get; set; }
        public string CardOwner { get; set; }
        public string CardLabel { get; set; }
        public string ImageUrl { get; set; }
    }
}
