namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.FAQ
{
    using System.Collections.Generic;

    using TorviVex.Galrivo.App.MyAccounts.Model.Common;
    using TorviVex.Galrivo.App.MyAccounts.Model.FAQ;

    /// <summary>
    ///  GetContentsResponse by ContentId.
    /// </summary>
    public class GetContentsResponse : ResponseBase
    {
        /// <summary>
        /// Gets or sets Contents for given content id.
        /// </summary>
        public List<Content> Contents { get; set; }
    }
}
