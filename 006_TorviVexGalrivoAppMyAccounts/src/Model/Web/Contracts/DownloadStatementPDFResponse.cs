/*
 * Returns only the downloaded file's name.
 */
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts
{
    public class DownloadStatementPDFResponse : ResponseBase 
    { 
        public string FileName { get; set; }
    }
}
