/*
 * Declares the contract for fetching bank statements, either all of them or those of one contract,
 * each as an async call that takes a request object and returns its response.
 */
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Activities;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Activities.BankStatements
{
    public interface IBankStatementsService
    {
        Task<GetAllBankStatementsResponse> GetAllBankStatementsAsync(GetAllBankStatementsRequest req);
        Task<GetContractBankStatementsResponse> GetContractBankStatementsAsync(GetContractBankStatementsRequest req);
    }
}
