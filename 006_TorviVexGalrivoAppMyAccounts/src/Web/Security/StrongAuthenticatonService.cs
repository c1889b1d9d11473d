/*
 * Wraps the strong-authentication endpoints under security/strongauth as thin async calls. Each
 * method posts its request through HttpOperations' retrying post on the inherited WebAPI client
 * and returns the typed response unchanged. The class holds no state of its own. Any order between
 * risk evaluation, initiation, completion and the phone steps is therefore left to callers and the
 * server.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Security
{
    /// <summary>
    /// It has no access modifier, so the class is internal and code outside this assembly cannot
    /// name it directly.
    /// </summary>
    class StrongAuthenticatonService : WebBaseService,IStrongAuthenticatonService
    {
        public StrongAuthenticatonService() : base()
        {
        }

        public async Task<RiskEvaluationResponse> RiskEvaluationAsync(RiskEvaluationRequest req)
        {
            var uri = "security/strongauth/riskevaluation";
            return await HttpOperations.PostAsyncWithRety<RiskEvaluationResponse>(WebAPI, req, uri);
        }
        /// <summary>
        /// Initiate and complete are separate posts, and this class carries no data from one to the
        /// other. Any value linking them has to travel inside the request objects the caller
        /// builds.
        /// </summary>
        public async Task<InitiateAuthenticationResponse> InitiateAuthenticationAsync(InitiateAuthenticationRequest req)
        {
            var uri = "security/strongauth/initiate";
            return await HttpOperations.PostAsyncWithRety<InitiateAuthenticationResponse>(WebAPI, req, uri);
        }
        public async Task<CompleteAuthenticationResponse> CompleteAutheneticationAsync(CompleteAuthenticationRequest req)
        {
            var uri = "security/strongauth/complete";
            return await HttpOperations.PostAsyncWithRety<CompleteAuthenticationResponse>(WebAPI, req, uri);            
        }
        public async Task<InitPhoneValidationResponse> InitPhoneValidationAsync(InitPhoneValidationRequest req)
        {
            var uri = "security/strongauth/initphonevalidation";
            return await HttpOperations.PostAsyncWithRety<InitPhoneValidationResponse>(WebAPI, req, uri);
        }

        /// <summary>
        /// Nothing here inspects the outcome. A failed post shows up only through what
        /// PostAsyncWithRety returns or throws.
        /// </summary>
        public async Task<InitPhoneOTPResponse> InitPhoneOTPAsync(InitPhoneOTPRequest req)
        {
            var uri = "security/strongauth/initphoneotp";
            return await HttpOperations.PostAsyncWithRety<InitPhoneOTPResponse>(WebAPI, req, uri);
        }

        /// <summary>
        /// This method, ConsultClientCredit and UpdateFactor lack the Async suffix, but they are
        /// awaited the same way as the others.
        /// </summary>
        public async Task<ResultPushResponse> ResultPush(ResultPushRequest req)
        {
            var uri = "security/strongauth/resultpush";
            return await HttpOperations.PostAsyncWithRety<ResultPushResponse>(WebAPI, req, uri);
        }

        public async Task<ConsultClientCreditResponse> ConsultClientCredit(ConsultClientCreditRequest req)
        {
            var uri = "security/strongauth/consultclientcredit";
            return await HttpOperations.PostAsyncWithRety<ConsultClientCreditResponse>(WebAPI, req, uri);
        }

        public async Task<UpdateFactorResponse> UpdateFactor(UpdateFactorRequest req)
        {
            var uri = "security/strongauth/updatefactor";
            return await HttpOperations.PostAsyncWithRety<UpdateFactorResponse>(WebAPI, req, uri);
        }
    }
}
