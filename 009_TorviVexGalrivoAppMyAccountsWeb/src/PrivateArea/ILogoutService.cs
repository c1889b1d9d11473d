/*
 * Declares one async call that logs out using the given request.
 */
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.PrivateArea;

namespace TorviVex.Galrivo.App.MyAccounts.Web.PrivateArea
{
    public interface ILogoutService
    {
        Task<LogoutResponse> LogoutAsync(LogoutRequest req);
    }
}
