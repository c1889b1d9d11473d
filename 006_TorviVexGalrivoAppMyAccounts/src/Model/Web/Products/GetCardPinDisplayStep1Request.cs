/*
 * PIN display step 1 request listing several Guid strings.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

public class GetCardPinDisplayStep1Request : RequestBase
{
	public List<string> Guids { get; set; }
}
