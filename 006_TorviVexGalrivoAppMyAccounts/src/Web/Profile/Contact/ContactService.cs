using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Profile.Contact
{
    /// <summary>
    /// Contact service implementation
    /// </summary>
    public class ContactService : WebBaseService, IContactService
    {
        /// <summary>
        /// Method to return all the client's contact info
        /// </summary>
        public async Task<GetContactInfoResponse> GetContactInfoAsync(GetContactInfoRequest req)
        {
            // Reads all contact details at once. The register calls below each change only one
            // channel.
            string uri = "mob/contact";
            return await HttpOperations.PostAsyncWithRety<GetContactInfoResponse>(WebAPI, req, uri);
        }

        /// <summary>
        /// Method for starting update email process
        /// </summary>
        public async Task<RegisterUpdateEmailResponse> RegisterUpdateEmailAsync(RegisterUpdateEmailRequest req)
        {
            // Each register call only starts an update process. It is not a direct write of the
            // new value.
            string uri = "mob/contact/registerupdateemail";
            return await HttpOperations.PostAsyncWithRety<RegisterUpdateEmailResponse>(WebAPI, req, uri);
        }

        /// <summary>
        /// Method for starting update mobile number process
        /// </summary>
        public async Task<RegisterUpdateMobileResponse> RegisterUpdateMobileAsync(RegisterUpdateMobileRequest req)
        {
            // Mobile and landline numbers use separate endpoints and separate request types. Keep
            // them apart when adding fields.
            string uri = "mob/contact/registerupdatemobile";
            return await HttpOperations.PostAsyncWithRety<RegisterUpdateMobileResponse>(WebAPI, req, uri);
        }

        /// <summary>
        /// Method for starting update phone number process
        /// </summary>
        public async Task<RegisterUpdateTelephoneResponse> RegisterUpdateTelephoneAsync(RegisterUpdateTelephoneRequest req)
        {
            // Starts the landline telephone update.
            string uri = "mob/contact/registerupdatetelephone";
            return await HttpOperations.PostAsyncWithRety<RegisterUpdateTelephoneResponse>(WebAPI, req, uri);
        }
    }
}
