/*
 * Fetches the app's menus from the API. Each method posts its request as JSON to a path under
 * mob/appmenu using PostAsyncWithRety. A failed call, or one made without a bearer token, comes
 * back as an empty response object rather than an exception.
 */
using System;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using MesComptes.Web.Menu;
using MesComptes.Model.Web.Menu;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Menu
{
    public class AppMenuService : WebBaseService, IAppMenuService
    {
        public AppMenuService()
        {
        }

        public async Task<GetAppMenuResponse> GetAppMenu(GetAppMenuRequest req)
        {

            var uri = "mob/appmenu/getappmenu";

            return await WebAPI.PostAsyncWithRety<GetAppMenuResponse>(req, uri);

        }
           public async Task<GetAssistanceMenuResponse> GetAssistanceMenu(GetAssistanceMenuRequest req)
        {

            var uri = "mob/appmenu/getassistancemenu";

            return await WebAPI.PostAsyncWithRety<GetAssistanceMenuResponse>(req, uri);

        }   
             public async Task<GetLegalInfoMenuResponse> GetLegalInfoMenu(GetLegalInfoMenuRequest req)
        {
            var uri = "mob/appmenu/getlegalinfomenu";
            return await WebAPI.PostAsyncWithRety<GetLegalInfoMenuResponse>(req, uri);
        }

    }
}
