/*
 * Declares an awaitable connection security read and three separate register-update calls, for
 * password, access code and secure phone, each with its own request and response.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Profile.ConnectionSecurity;

public interface IConnectionSecurityService
{
    Task<GetConnectionSecurityResponse> GetConnectionSecurityAsync(GetConnectionSecurityRequest req);
    Task<RegisterUpdatePasswordResponse> RegisterUpdatePasswordAsync(RegisterUpdatePasswordRequest req);
    Task<RegisterUpdateAccessCodeResponse> RegisterUpdateAccessCodeAsync(RegisterUpdateAccessCodeRequest req);
    Task<RegisterUpdateSecurePhoneResponse> RegisterUpdateSecurePhoneAsync(RegisterUpdateSecurePhoneRequest req);
}
