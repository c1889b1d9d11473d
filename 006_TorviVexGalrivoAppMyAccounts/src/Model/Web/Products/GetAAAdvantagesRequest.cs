/*
 * Request carrying one Guid string for the AA advantages call.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
	public class GetAAAdvantagesRequest : RequestBase
	{
        public string Guid { get; set; }

    }
}
