/*
 * Asynchronous contract for strong authentication steps, from risk evaluation through phone
 * validation, one-time codes, completion, push results, credit consultation and factor updates.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Security;

public interface IStrongAuthenticatonService
{
    /// <summary>
    /// Only this method declares a nullable response, so its task may complete with null.
    /// </summary>
    public Task<RiskEvaluationResponse?> RiskEvaluationAsync(RiskEvaluationRequest req);
    public Task<InitiateAuthenticationResponse> InitiateAuthenticationAsync(InitiateAuthenticationRequest req);
    public Task<InitPhoneValidationResponse> InitPhoneValidationAsync(InitPhoneValidationRequest req);
    public Task<InitPhoneOTPResponse> InitPhoneOTPAsync(InitPhoneOTPRequest req);
    /// <summary>
    /// Each method takes one request object and returns its own typed response.
    /// </summary>
    public Task<CompleteAuthenticationResponse> CompleteAutheneticationAsync(CompleteAuthenticationRequest req);
    public Task<ResultPushResponse> ResultPush(ResultPushRequest req);
    public Task<ConsultClientCreditResponse> ConsultClientCredit(ConsultClientCreditRequest req);
    public Task<UpdateFactorResponse> UpdateFactor(UpdateFactorRequest req);
}
