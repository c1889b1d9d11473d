using TorviVex.Galrivo.App.MyAccounts.Model.Web.Cards;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Cards
{
    /// <summary>
    /// Cards: listing them, card options, stop orders, and the 3DS and LyfPay enrolments.
    /// </summary>
    public interface ICardsService
    {
        /// <summary>
        /// Get carts
        /// </summary>
        /// <param name="req">Requette pour obtenir les informations des cartes</param>
        /// <returns>Réponse contenant les informations des cartes</returns>
        Task<GetCardsResponse> GetCardsAsync(GetCardsRequest req);

        /// <summary>
        /// Update Contactless option
        /// </summary>
        /// <param name="req">Requette pour changer le statut de l'option sans contact</param>
        /// <returns>Réponse contenant les informations de erreur</returns>
        Task<UpdateContactlessOptionResponse> UpdateContactlessOptionAsync(UpdateContactlessOptionRequest req);

        /// <summary>
        /// Update Web Purchases Option
        /// </summary>
        /// <param name="req">Requette pour changer le statut de l'option achats internet</param>
        /// <returns>Réponse contenant les informations de erreur</returns>
        Task<UpdateWebPurchaseOptionResponse> UpdateWebPurchasesOptionAsync(UpdateWebPurchaseOptionRequest req);

        /// <summary>
        /// Stop Order Card Option
        /// </summary>
        /// <param name="req">Requette pour mettre en opposition une carte</param>
        /// <returns>Réponse contenant les informations d'erreur</returns>
        Task<StopOrderOptionResponse> StopOrderOptionAsync(StopOrderOptionRequest req);

        /// <summary>
        /// Get 3DS EnrolmentOTP
        /// </summary>
        /// <param name="req">Requête pour récupérer un OTP pour l'enrollement 3DS</param>
        /// <returns>Songeaop réponse</returns>
        Task<Get3DSEnrolmentOTPResponse> Get3DSEnrolmentOTP(Get3DSEnrolmentOTPRequest req);

        /// <summary>
        /// Post 3DS Enrolment
        /// </summary>
        /// <param name="req">Requête pour l'enrôlement au 3DS</param>
        /// <returns>Songeaop réponse</returns>
        Task<Post3DSEnrolmentResponse> Post3DSEnrolment(Post3DSEnrolmentRequest req);
        /// <summary>
        /// Get3DS UpdatePhoneOTP
        /// </summary>
        /// <param name="req">Get3DS UpdatePhoneOTPRequest</param>
        /// <returns>Songeaop réponse</returns>
        Task<Get3DSUpdatePhoneOTPResponse> Get3DSUpdatePhoneOTP(Get3DSUpdatePhoneOTPRequest req);

        /// <summary>
        /// Post3DS UpdatePhone
        /// </summary>
        /// <param name="req">Post3DS UpdatePhone</param>
        /// <returns>Songeaop réponse</returns>
        Task<Post3DSUpdatePhoneResponse> Post3DSUpdatePhone(Post3DSUpdatePhoneRequest req);

        /// <summary>
        /// Get 3DS Unblocking OTP
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        Task<Get3DSUnblockingOTPResponse> Get3DSUnblockingOTP(Get3DSUnblockingOTPRequest req);

        /// <summary>
        /// Get 3DS Unblocking
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        Task<Post3DSUnblockingResponse> Post3DSUnblocking(Post3DSUnblockingRequest req);

        /// <summary>
        /// PostLyfPayEnrolment
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        Task<PostLyfPayEnrolmentResponse> PostLyfPayEnrolment(PostLyfPayEnrolmentRequest req);
    }
}
