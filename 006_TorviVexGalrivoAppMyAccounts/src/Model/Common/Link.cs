namespace TorviVex.Galrivo.App.MyAccounts.Model.Common
{
    /// <summary>
    /// Déclare les attributs nécessaires au matching JSON/Objet d'une réponse JSON contenant des liens. Ces liens correspondent aux actions qui peuvent être réalisées à partir d'un objet, exemple liens commande de la CB,
    /// retrait d'un crédit, etc.
    /// </summary>
    public class Link
    {
        /// <summary>
        /// Rel names the action; Href is its target. Guid ties the link to a card or account when
        /// it applies.
        /// </summary>
        public string Rel { get; set; }
        public string Href { get; set; }
        public string Guid { get; set; }
    }
}
