namespace TorviVex.Galrivo.App.MyAccounts.Model.Profile
{
    /// <summary>
    /// Modèle de donnée des documents supplémentaires à joindre à une demande d'identification client.
    /// </summary>
    public class AdditionalDocument
    {
        /// <summary>
        /// le nom du fichier.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// L'URL du fichier.
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// Optional label for the document; nothing in this class reads it.
        /// </summary>
        public string Tag { get; set; }
    }
}
