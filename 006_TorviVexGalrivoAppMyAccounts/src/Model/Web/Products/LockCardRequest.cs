/*
 * Card lock request carrying the public representation, PAN id, first name, device proxy id and
 * card operations mapping strings to Link lists.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

public class LockCardRequest : RequestBase
{
	public string PublicRepresentation { get; set; }
	public string PanId { get; set; }
	public string FirstName { get; set; }
	public string DeviceProxyId { get; set; }

	public Dictionary<string, List<Link>> CardOperations { get; set; }
}
