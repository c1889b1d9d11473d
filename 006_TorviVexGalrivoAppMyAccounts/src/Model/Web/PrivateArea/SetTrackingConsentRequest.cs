/*
 * Request carrying the tracking consent values as a single string.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.PrivateArea;

public class SetTrackingConsentRequest : RequestBase
{
    public string ConsentValues { get; set; }
}
