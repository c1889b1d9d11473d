/*
 * VNF step 3 request adding double amount, integer duration and rate scale code to the Guid and
 * type code of step 2.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

public class GetVNFStep3Request : RequestBase
{
    public string Guid { get; set; }

    public string TypeCode { get; set; }

    public double Amount { get; set; }

    public int Duration { get; set; }

    public string RateScaleCode { get; set; }
}
