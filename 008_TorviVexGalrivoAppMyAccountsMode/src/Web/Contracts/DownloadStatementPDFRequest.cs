/*
 * Request for a statement PDF at Href, where GetContent asks for the content itself.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts
{
    public class DownloadStatementPDFRequest : RequestBase
    {
        public string Href { get; set; }

        public bool GetContent { get; set; }
    }
}
