using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Profile.Contact
{
    /// <summary>
    /// Contact Service
    /// </summary>
    public class ContactService : Model.Web.WebBaseService, IContactService
    {
        /// <summary>
        /// GET Contact Service
        /// </summary>
        /// <param name="req">Http Request Object</param>
        /// <returns>WEb Http Call</returns>
        public async Task<GetContactInfoResponse> GetContactInfoAsync(GetContactInfoRequest req)
        {
            // Despite the summary's GET, contact info is read with a POST.
            var requestUri = "mob/contact";
            // The result may be null; the caller checks it.
            var res = await HttpOperations.PostAsyncWithRety<GetContactInfoResponse>(WebAPI, req, requestUri);
            return res;
        }

        /// <summary>
        /// POST Register Contact Email
        /// </summary>
        /// <param name="req">Http Request Object</param>
        /// <returns>Web Http Call</returns>
        public async Task<RegisterUpdateEmailResponse> RegisterUpdateEmailAsync(RegisterUpdateEmailRequest req)
        {
            // Saves or changes the email address on the backend.
            var requestUri = "mob/contact/registerupdateemail";
            var res = await HttpOperations.PostAsyncWithRety<RegisterUpdateEmailResponse>(WebAPI, req, requestUri);
            return res;
        }

        /// <summary>
        /// POST Register Mobile Update
        /// </summary>
        /// <param name="req">Http Request Object</param>
        /// <returns>Web HTTP Call</returns>
        public async Task<RegisterUpdateMobileResponse> RegisterUpdateMobileAsync(RegisterUpdateMobileRequest req)
        {
            // Mobile and landline numbers are sent through separate routes.
            var requestUri = "mob/contact/registerupdatemobile";
            var res = await HttpOperations.PostAsyncWithRety<RegisterUpdateMobileResponse>(WebAPI, req, requestUri);
            return res;
        }

        /// <summary>
        /// POST Regiter Telephone Update
        /// </summary>
        /// <param name="req">Http Request Object</param>
        /// <returns>Web Http Call</returns>
        public async Task<RegisterUpdateTelephoneResponse> RegisterUpdateTelephoneAsync(RegisterUpdateTelephoneRequest req)
        {
            // Landline update; same pattern as the mobile route.
            var requestUri = "mob/contact/registerupdatetelephone";
            var res = await HttpOperations.PostAsyncWithRety<RegisterUpdateTelephoneResponse>(WebAPI, req, requestUri);
            return res;
        }
    }
}
