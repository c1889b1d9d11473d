/*
 * Request sending the chosen bank SubscriptionValue as a string.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    public class UpdateBankSubscriptionRequest : RequestBase
    {
        public string SubscriptionValue { get; set; }
    }
}
