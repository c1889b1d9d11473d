/*
 * Request that sends tracking consent as one ConsentValues string.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.PrivateArea
{
    public class SetTrackingConsentRequest : RequestBase
    {
        public string ConsentValues { get; set; }
    }
}
