/*
 * Declares two asynchronous service contracts: one for website URL, customer reads and updates,
 * and another for follow-up, payment-mean guarantee and insurance-context calls. Each method takes
 * one request and returns a task of its response, with types from the Customers and PrivateArea
 * model namespaces.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.PrivateArea;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Customers;
public interface ICustomersService
{
    Task<GetWebsiteUrlResponse> GetWebsiteUrlAsync(GetWebsiteUrlRequest req);
    Task<GetCustomerResponse> GetCustomerAsync(GetCustomerRequest req);
    Task<UpdateCustomerResponse> UpdateCustomerAsync(UpdateCustomerRequest req);
    /// <summary>
    /// Unlike its siblings this name lacks the Async suffix, but it still returns a Task and must
    /// be awaited.
    /// </summary>
    Task<UpdateContactDetailsResponse> UpdateContactDetails(UpdateContactDetailsRequest req);
    Task<UpdateMonPointDepensesSubscriptionResponse> UpdateMonPointDepensesSubscriptionAsync(UpdateMonPointDepensesSubscriptionRequest req);

}

public interface ISubscriptionsService
{
    Task<GetFollowUpResponse> GetFollowUpAsync(GetFollowUpRequest req);
    Task<GetSimulationPaymentMeanGuaranteeResponse> GetSimulationPaymentMeanGuaranteeAsync(GetSimulationPaymentMeanGuaranteeRequest req);
    Task<PostPaymentMeanGuaranteeResponse> PostPaymentMeanGuaranteeAsync(PostPaymentMeanGuaranteeRequest req);
    Task<GetInsuranceContextsResponse> GetInsuranceContextsAsync(GetInsuranceContextsRequest req);
}
