/*
 * I Need Money VNF step 3 request with a Guid, double amount and integer duration.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetINeedMoneyVNFStep3Request : RequestBase
    {
		public string Guid { get; set; }

		public double Amount { get; set; }

		public int Duration { get; set; }
	}
}
