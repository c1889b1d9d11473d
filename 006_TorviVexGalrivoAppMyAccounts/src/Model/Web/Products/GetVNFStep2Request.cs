/*
 * VNF step 2 request with a Guid and a type code.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

public class GetVNFStep2Request : RequestBase
{
    public string Guid { get; set; }

    public string TypeCode { get; set; }
}
