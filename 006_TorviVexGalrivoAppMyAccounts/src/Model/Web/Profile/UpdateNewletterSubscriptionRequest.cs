using TorviVex.Galrivo.App.MyAccounts.Model;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    /// <summary>
    /// IsGalrivo chooses which newsletter Subscribe applies to.
    /// </summary>
    public class UpdateNewletterSubscriptionRequest : RequestBase
    {
        public bool IsGalrivo { get; set; }
        public bool Subscribe { get; set; }
    }
}
