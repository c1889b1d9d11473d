namespace TorviVex.Galrivo.App.MyAccounts.Model.FAQ
{
    /// <summary>
    /// Représente une question disponible dans une catégorie. Un modèle `Content` équivaut à une question.
    /// </summary>
    public class Content
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public string Answer { get; set; }
        /// <summary>
        /// Optional code tied to the question; this class gives it no meaning.
        /// </summary>
        public string RateCode { get; set; }
    }
}
