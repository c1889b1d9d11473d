/*
 * Declares a single async call that returns the operations list for the given request.
 */
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Activities;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Activities.Operations
{
    public interface IOperationsService
    {
        Task<GetAllOperationsResponse> GetAllOperationsAsync(GetAllOperationsRequest req);
    }
}
