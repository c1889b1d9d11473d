namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    /// <summary>
    /// IsGalrivo selects which newsletter the Subscribe flag applies to.
    /// </summary>
    public class UpdateNewletterSubscriptionRequest : RequestBase
    {
        public bool IsGalrivo { get; set; }
        public bool Subscribe { get; set; }
    }
}
