/*
 * Declares an awaitable account access read and a call that deletes a grant, each with its own
 * request and response.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Profile.ConnectionSecurity;

public interface IAccountAccessService
{
    Task<GetAccountAccessResponse> GetAccountAccessAsync(GetAccountAccessRequest req);
    Task<DeleteGrantResponse> DeleteGrantAsync(DeleteGrantRequest req);
}
