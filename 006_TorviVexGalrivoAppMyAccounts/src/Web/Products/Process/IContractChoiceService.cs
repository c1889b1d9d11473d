/*
 * Declares one awaitable call returning a contract choice response, with types from the contracts
 * model.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;

public interface IContractChoiceService
{
    Task<GetContractChoiceResponse> GetContractChoiceAsync(GetContractChoiceRequest req);
}
