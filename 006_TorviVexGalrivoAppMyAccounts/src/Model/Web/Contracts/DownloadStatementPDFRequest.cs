/*
 * Downloads the statement at Href; GetContent flags whether its content is wanted.
 */
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts
{
    public class DownloadStatementPDFRequest: RequestBase
    {
        public string Href { get; set; }
        public bool GetContent { get; set; }
    }
}
