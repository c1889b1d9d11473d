/*
 * Card management calls to the web API under the contracts/cards path. They cover listing cards,
 * contactless and web purchase options, stop orders, 3DS enrolment, 3DS phone update, 3DS
 * unblocking and one further enrolment. Every method posts its request through
 * HttpOperations.PostAsyncWithRety using the inherited WebAPI and returns the typed response
 * unchanged; no state is held between calls. The 3DS operations come as Get...OTP and Post...
 * pairs, but this class does not enforce any order between them.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Cards;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using System;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Cards
{
    public class CardsService : WebBaseService, ICardsService
    {
        public CardsService()
        {

        }

        /// <summary>
        /// The list uses the bare contracts/cards path. The option and 3DS endpoints below append
        /// an operation name to that path, so changing the base path means editing every action
        /// string.
        /// </summary>
        public async Task<GetCardsResponse> GetCardsAsync(GetCardsRequest req)
        {
            string action = "contracts/cards";
            GetCardsResponse model = await HttpOperations.PostAsyncWithRety<GetCardsResponse>(WebAPI, req, action);
            return model;
        }

		public async Task<UpdateContactlessOptionResponse> UpdateContactlessOptionAsync(UpdateContactlessOptionRequest req)
		{
			string action = "contracts/cards/UpdateContactlessOption";
            UpdateContactlessOptionResponse model = await HttpOperations.PostAsyncWithRety<UpdateContactlessOptionResponse>(WebAPI, req, action);
            return model;
        }

		public async Task<UpdateWebPurchaseOptionResponse> UpdateWebPurchasesOptionAsync(UpdateWebPurchaseOptionRequest req) 
        {
            string action = "contracts/cards/UpdateWebPurchaseOption";
            UpdateWebPurchaseOptionResponse model = await HttpOperations.PostAsyncWithRety<UpdateWebPurchaseOptionResponse>(WebAPI, req, action);
            return model;
        }

		public async Task<StopOrderOptionResponse> StopOrderOptionAsync(StopOrderOptionRequest req)
		{
			string action = "contracts/cards/StopOrderOption";
            StopOrderOptionResponse model = await HttpOperations.PostAsyncWithRety<StopOrderOptionResponse>(WebAPI, req, action);
            return model;
        }

        /// <summary>
        /// First half of the 3DS enrolment pair; Post3DSEnrolment submits the enrolment. Nothing
        /// from this response is stored here, so the caller must carry anything the second call
        /// needs into Post3DSEnrolmentRequest.
        /// </summary>
        public async Task<Get3DSEnrolmentOTPResponse> Get3DSEnrolmentOTP(Get3DSEnrolmentOTPRequest req)
        {
            string action = "contracts/cards/Get3DSEnrolmentOTP";
            Get3DSEnrolmentOTPResponse model = await HttpOperations.PostAsyncWithRety<Get3DSEnrolmentOTPResponse>(WebAPI, req, action);
            return model;
        }

        public async Task<Post3DSEnrolmentResponse> Post3DSEnrolment(Post3DSEnrolmentRequest req)
        {
            string action = "contracts/cards/Post3DSEnrolment";
            Post3DSEnrolmentResponse model = await HttpOperations.PostAsyncWithRety<Post3DSEnrolmentResponse>(WebAPI, req, action);
            return model;
        }

        /// <summary>
        /// Phone update follows the same two-step pattern: this call requests the OTP, and
        /// Post3DSUpdatePhone sends the change with caller-supplied data.
        /// </summary>
        public async Task<Get3DSUpdatePhoneOTPResponse> Get3DSUpdatePhoneOTP(Get3DSUpdatePhoneOTPRequest req)
        {
            string action = "contracts/cards/Get3DSUpdatePhoneOTP";
            Get3DSUpdatePhoneOTPResponse model = await HttpOperations.PostAsyncWithRety<Get3DSUpdatePhoneOTPResponse>(WebAPI, req, action);
            return model;
        }

        public async Task<Post3DSUpdatePhoneResponse> Post3DSUpdatePhone(Post3DSUpdatePhoneRequest req)
        {
            string action = "contracts/cards/Post3DSUpdatePhone";
            Post3DSUpdatePhoneResponse model = await HttpOperations.PostAsyncWithRety<Post3DSUpdatePhoneResponse>(WebAPI, req, action);
            return model;
        }

        /// <summary>
        /// Unblocking pair, first step. As with the other pairs, no value is kept between this call
        /// and Post3DSUnblocking.
        /// </summary>
        public async Task<Get3DSUnblockingOTPResponse> Get3DSUnblockingOTP(Get3DSUnblockingOTPRequest req)
        {
            string action = "contracts/cards/Get3DSUnblockingOTP";
            Get3DSUnblockingOTPResponse model = await HttpOperations.PostAsyncWithRety<Get3DSUnblockingOTPResponse>(WebAPI, req, action);
            return model;
        }

        public async Task<Post3DSUnblockingResponse> Post3DSUnblocking(Post3DSUnblockingRequest req)
        {
            string action = "contracts/cards/Post3DSUnblocking";
            Post3DSUnblockingResponse model = await HttpOperations.PostAsyncWithRety<Post3DSUnblockingResponse>(WebAPI, req, action);
            return model;
        }

		public async Task<PostLyfPayEnrolmentResponse> PostLyfPayEnrolment(PostLyfPayEnrolmentRequest req)
		{
			string action = "contracts/cards/PostLyfPayEnrolment";
			PostLyfPayEnrolmentResponse model = await HttpOperations.PostAsyncWithRety<PostLyfPayEnrolmentResponse>(WebAPI, req, action);
			return model;
		}
	}
}
