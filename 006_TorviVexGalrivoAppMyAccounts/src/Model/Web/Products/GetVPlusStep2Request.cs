/*
 * VPlus step 2 request carrying only a rate scale code.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

public class GetVPlusStep2Request : RequestBase
{
    public string RateScaleCode { get; set; }
}
