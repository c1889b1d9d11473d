/*
 * Posts a logout request as JSON to mob/logout through PostAsyncWithRety. A failed call returns an
 * empty LogoutResponse instead of throwing.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.PrivateArea;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Web.PrivateArea
{
    public class LogoutService : WebBaseService, ILogoutService
    {
        public LogoutService() : base()
        { }

        public async Task<LogoutResponse> LogoutAsync(LogoutRequest req)
        {
            var uri = "mob/logout";
            return await HttpOperations.PostAsyncWithRety<LogoutResponse>(WebAPI, req, uri);
        }
    }
}
