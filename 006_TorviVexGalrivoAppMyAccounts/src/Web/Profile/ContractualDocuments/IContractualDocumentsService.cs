/*
 * Declares awaitable calls that list contract documents and fetch a single one; neither method
 * name carries the Async suffix.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Profile.ContractualDocuments;

public interface IContractualDocumentsService
{
    Task<GetContractDocumentsResponse> GetContractDocuments(GetContractDocumentsRequest req);
    Task<GetSingleContractDocumentResponse> GetSingleContractDocument(GetSingleContractDocumentRequest req);
}
