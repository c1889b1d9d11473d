using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using System.Threading.Tasks;
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Security
{
    /// <summary>
    /// Strong Authenticaton Calls to Backend
    /// </summary>
    internal class StrongAuthenticatonService : Model.Web.WebBaseService, IStrongAuthenticatonService
    {
        /// <summary>
        /// Empty Signature with WebBaseService inherition
        /// </summary>
        public StrongAuthenticatonService()
        {
        }
        /// <summary>
        /// Initiate Authentication with Factor Options
        /// </summary>
        /// <param name="req">Http Request Object</param>
        /// <returns>With WebAPI</returns>
        public async Task<InitiateAuthenticationResponse> InitiateAuthenticationAsync(InitiateAuthenticationRequest req)
        {
            // First step of strong authentication; the response offers the factors to choose from.
            var requestUri = "security/strongauth/initiate";
            // All calls here share the retrying POST helper and return its result unchanged, null
            // included.
            var res = await HttpOperations.PostAsyncWithRety<InitiateAuthenticationResponse>(WebAPI, req, requestUri);
            return res;
        }

        /// <summary>
        /// Complete Authentication with Chosen Factor
        /// </summary>
        /// <param name="req">Http Request Object</param>
        /// <returns>With WebAPI</returns>
        public async Task<CompleteAuthenticationResponse> CompleteAutheneticationAsync(CompleteAuthenticationRequest req)
        {
            // Second step; the request carries the factor chosen from the initiate response.
            var requestUri = "security/strongauth/complete";
            // Success is read by the caller from the response header.
            var res = await HttpOperations.PostAsyncWithRety<CompleteAuthenticationResponse>(WebAPI, req, requestUri);
            return res;
        }

        /// <summary>
        /// Initiate Phone Validation
        /// </summary>
        /// <param name="req">Http Request Objct</param>
        /// <returns>With WebAPI</returns>
        public async Task<InitPhoneValidationResponse> InitPhoneValidationAsync(InitPhoneValidationRequest req)
        {
            // Starts validating a phone number before an OTP is sent to it.
            var requestUri = "security/strongauth/initphonevalidation";
            var res = await HttpOperations.PostAsyncWithRety<InitPhoneValidationResponse>(WebAPI, req, requestUri);
            return res;
        }

        /// <summary>
        /// Inititate OTP for Phone
        /// </summary>
        /// <param name="req">Http Request Object</param>
        /// <returns>With WebAPI</returns>
        public async Task<InitPhoneOTPResponse> InitPhoneOTPAsync(InitPhoneOTPRequest req)
        {
            // Sends a one-time code to the phone being validated.
            var requestUri = "security/strongauth/initphoneotp";
            var res = await HttpOperations.PostAsyncWithRety<InitPhoneOTPResponse>(WebAPI, req, requestUri);
            return res;
        }

        /// <summary>
        /// Strong Authentication Polling with Token
        /// </summary>
        /// <param name="req">Http Request Object</param>
        /// <returns>With WebAPI</returns>
        public async Task<ResultPushResponse> ResultPush(ResultPushRequest req)
        {
            // Polled with a token to learn whether a push approval finished; each poll is its own
            // POST, retries included.
            var requestUri = "security/strongauth/resultpush";
            var res = await HttpOperations.PostAsyncWithRety<ResultPushResponse>(WebAPI, req, requestUri);
            return res;
        }

        /// <summary>
        /// Consult Client Credit Calls
        /// </summary>
        /// <param name="req">Http Request Object</param>
        /// <returns>With WebAPI</returns>
        public async Task<ConsultClientCreditResponse> ConsultClientCredit(ConsultClientCreditRequest req)
        {
            // Credit lookup reached through the strong authentication route.
            var requestUri = "security/strongauth/consultclientcredit";
            var res = await HttpOperations.PostAsyncWithRety<ConsultClientCreditResponse>(WebAPI, req, requestUri);
            return res;
        }

        /// <summary>
        /// Update Factor
        /// </summary>
        /// <param name="req">Http Request Object</param>
        /// <returns>Web Request Objec with Http Cal</returns>
        public async Task<UpdateFactorResponse> UpdateFactor(UpdateFactorRequest req)
        {
            // Changes the stored authentication factor; the result is passed on as received.
            var requestUri = "security/strongauth/updatefactor";
            var res = await HttpOperations.PostAsyncWithRety<UpdateFactorResponse>(WebAPI, req, requestUri);
            return res;
        }
    }
}
