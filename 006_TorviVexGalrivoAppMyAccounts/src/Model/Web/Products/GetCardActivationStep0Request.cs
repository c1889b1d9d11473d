/*
 * Card activation step 0 request listing several Guid strings.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

public class GetCardActivationStep0Request : RequestBase
{
	public List<string> Guids { get; set; }
}
