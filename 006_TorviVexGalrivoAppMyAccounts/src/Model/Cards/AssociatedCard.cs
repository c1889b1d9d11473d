using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Cards
{
    /// <summary>
    /// Contient la liste des informations d'une carte associée. Les cartes associées sont des cartes supplémentaires ajoutées à un contrat, et qui sont liées au contrat mère.
    /// </summary>
    public class AssociatedCard
    {
        /// <summary>
        /// Contient le code identifiant de la carte associée.
        /// </summary>
        public string CardCode { get; set; }

        /// <summary>
        /// Contient le numéro de la carte associée à afficher.
        /// </summary>
        public string CardPublicRepresentation { get; set; }

        /// <summary>
        /// Contient le nom du porteur de  la carte associée.
        /// </summary>
        public string CardOwner { get; set; }

        /// <summary>
        /// Contient le libellé de la carte associée (par exemple : ** 343Z). 
        /// </summary>
        public string CardLabel { get; set; }

        /// <summary>
        /// Contient l'URL de l'image de la carte associée.
        /// </summary>
        public string ImageUrl { get; set; }
    }
}
