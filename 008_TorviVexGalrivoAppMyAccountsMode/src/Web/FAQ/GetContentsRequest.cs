namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.FAQ
{
    /// <summary>
    /// Get Contenst by ContentID
    /// </summary>
    public class GetContentsRequest : RequestBase
    {
        /// <summary>
        /// Identifier of the FAQ content to fetch.
        /// </summary>
        public int ContentId { get; set; }

    }
}
