/*
 * VPlus registration request with Guid, amount and monthly installment as doubles, type and offer
 * codes, an I Need Money flag and a simulation Guid.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

public class RegisterVPlusRequest : RequestBase
{
	public string Guid { get; set; }
	public double Amount { get; set; }
	public double MonthlyInstallment { get; set; }
	public string TypeCode { get; set; }

	public string OfferType { get; set; }

	public bool IsNeedMoney { get; set; }

	public string SimulationGuid { get; set; }
}
