/*
 * Declares an awaitable antiphishing read and a single register-or-update call, each with its own
 * request and response types.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Profile.ConnectionSecurity;

public interface IAntiphishingService
{
    Task<GetAntiphishingResponse> GetAntiphishingAsync(GetAntiphishingRequest req);
    Task<RegisterUpdateAntiphishingResponse> RegisterUpdateAntiphishingAsync(RegisterUpdateAntiphishingRequest req);
}
