/*
 * Signs out by posting the logout request as JSON to mob/logout via PostAsyncWithRety. The call
 * still needs a bearer token, and a failure yields an empty LogoutResponse.
 */
using System;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.PrivateArea;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;


namespace TorviVex.Galrivo.App.MyAccounts.Web.PrivateArea
{

    public class LogoutService : WebBaseService, ILogoutService
    {
        public LogoutService()
        {

        }

        public async Task<LogoutResponse> LogoutAsync(LogoutRequest req)
        {
            var uri = "mob/logout";
            return await WebAPI.PostAsyncWithRety<LogoutResponse>(req, uri);
        }
    }
}
