/*
 * Declares an awaitable vouchers lookup and a voucher download that reuses
 * GetCashBackJackpotRequest and yields a plain string.
 */
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;

public interface ICashbackService
{
    Task<GetCashbackVouchersResponse> GetCashbackVouchersAsync(GetCashbackVouchersRequest req);
    Task<string> DownloadVoucherAysnc(GetCashBackJackpotRequest req);
}
