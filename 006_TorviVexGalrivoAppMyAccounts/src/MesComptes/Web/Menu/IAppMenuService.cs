/*
 * Contract for fetching menus asynchronously, each call taking one request object and returning a
 * typed response.
 */
using MesComptes.Model.Web.Menu;
using Newtonsoft.Json;

namespace MesComptes.Web.Menu;

public interface IAppMenuService
{
    public Task<GetAppMenuResponse> GetAppMenu(GetAppMenuRequest req);
    /// <summary>
    /// The assistance and legal-info calls declare nullable responses, so callers must handle a
    /// null result.
    /// </summary>
    public Task<GetAssistanceMenuResponse?> GetAssistanceMenu(GetAssistanceMenuRequest req);
    public Task<GetLegalInfoMenuResponse?> GetLegalInfoMenu(GetLegalInfoMenuRequest req);
}
