/*
 * Response with the downloaded statement's FileName and no other field of its own.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts
{
    public class DownloadStatementPDFResponse : ResponseBase
    {
        public string FileName { get; set; }
    }
}
