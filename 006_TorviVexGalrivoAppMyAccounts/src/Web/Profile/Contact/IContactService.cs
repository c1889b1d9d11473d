/*
 * Declares an awaitable contact info read and separate register-update calls for email, telephone
 * and mobile, each with its own request and response types.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Profile.Contact;

public interface IContactService
{
    Task<GetContactInfoResponse> GetContactInfoAsync(GetContactInfoRequest req);
    Task<RegisterUpdateEmailResponse> RegisterUpdateEmailAsync(RegisterUpdateEmailRequest req);
    Task<RegisterUpdateTelephoneResponse> RegisterUpdateTelephoneAsync(RegisterUpdateTelephoneRequest req);
    Task<RegisterUpdateMobileResponse> RegisterUpdateMobileAsync(RegisterUpdateMobileRequest req);
}
