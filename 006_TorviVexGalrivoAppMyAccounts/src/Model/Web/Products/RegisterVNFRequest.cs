/*
 * VNF registration request with Guid, double amount, integer duration, type code and a flag for
 * the I Need Money path.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

public class RegisterVNFRequest : RequestBase
{
    public string Guid { get; set; }

    public double Amount { get; set; }
    public int Duration { get; set; }

	public string TypeCode { get; set; }
	
	public bool IsNeedMoney { get; set; }
}
