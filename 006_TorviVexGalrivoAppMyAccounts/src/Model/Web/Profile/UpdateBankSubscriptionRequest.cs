/*
 * Request body sending the chosen SubscriptionValue string back to the server.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    public class UpdateBankSubscriptionRequest : RequestBase
    {
        public string SubscriptionValue { get; set; }
    }
}
