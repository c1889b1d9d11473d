/*
 * Response returning one document's raw bytes in PdfContent, null if unset.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    public class GetSingleContractDocumentResponse : ResponseBase
    {
        public byte[] PdfContent { get; set; }
    }
}
