/*
 * Request body naming one contract document by its Guid string and its FileName.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    public class GetSingleContractDocumentRequest : RequestBase
    {
        public string Guid { get; set; }
        
        public string FileName { get; set; }
    }
}
