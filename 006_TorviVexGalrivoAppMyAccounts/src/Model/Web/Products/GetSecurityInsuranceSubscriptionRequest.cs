/*
 * Security insurance subscription request carrying a person number string.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
	public class GetSecurityInsuranceSubscriptionRequest : RequestBase
	{
		#region Properties

		public string PersonNumber { get; set; }

		#endregion
	}
}
