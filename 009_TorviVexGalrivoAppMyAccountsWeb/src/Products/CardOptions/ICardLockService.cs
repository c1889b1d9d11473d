/*
 * Declares card locking as two step reads plus separate lock and unlock calls, each with its own
 * request type; no order is enforced here.
 */
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.CardOptions
{
    public interface ICardLockService
    {
        Task<GetStep0Response> GetStep0Async(GetStep0Request req);
        Task<GetStep1Response> GetStep1Async(GetStep1Request req);
        Task<LockCardResponse> LockCardAsync(LockCardRequest req);
        Task<UnlockCardResponse> UnlockCardAsync(UnlockCardRequest req);
    }
}
