/*
 * Declares card calls: a card list read, option updates, three 3DS flows and a LyfPay enrolment,
 * each taking a dedicated request type and returning its own response.
 */
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Cards;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Cards
{
    public interface ICardsService
    {
        Task<GetCardsResponse> GetCardsAsync(GetCardsRequest req);

        #region Card options
        Task<UpdateContactlessOptionResponse> UpdateContactlessOptionAsync(UpdateContactlessOptionRequest req);
        Task<UpdateWebPurchaseOptionResponse> UpdateWebPurchasesOptionAsync(UpdateWebPurchaseOptionRequest req);
        Task<StopOrderOptionResponse> StopOrderOptionAsync(StopOrderOptionRequest req);
        #endregion

        #region 3DS
        /// <summary>
        /// Each 3DS flow pairs a Get call for an OTP with a Post call of its own types; this
        /// interface does not enforce calling them in order.
        /// </summary>
        Task<Get3DSEnrolmentOTPResponse> Get3DSEnrolmentOTP(Get3DSEnrolmentOTPRequest req);
        Task<Post3DSEnrolmentResponse> Post3DSEnrolment(Post3DSEnrolmentRequest req);
        Task<Get3DSUpdatePhoneOTPResponse> Get3DSUpdatePhoneOTP(Get3DSUpdatePhoneOTPRequest req);
        Task<Post3DSUpdatePhoneResponse> Post3DSUpdatePhone(Post3DSUpdatePhoneRequest req);
        Task<Get3DSUnblockingOTPResponse> Get3DSUnblockingOTP(Get3DSUnblockingOTPRequest req);
        Task<Post3DSUnblockingResponse> Post3DSUnblocking(Post3DSUnblockingRequest req);
        #endregion

        #region LyfPay
        Task<PostLyfPayEnrolmentResponse> PostLyfPayEnrolment(PostLyfPayEnrolmentRequest req);
        #endregion
    }
}
