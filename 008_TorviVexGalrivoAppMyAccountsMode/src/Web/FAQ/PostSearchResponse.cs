/*
 * Response with the FAQ Content entries found, the same Content type used elsewhere for FAQ
 * content.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.FAQ;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.FAQ
{
    public class PostSearchResponse : ResponseBase
    {
        public List<Content> Contents { get; set; }
    }
}
