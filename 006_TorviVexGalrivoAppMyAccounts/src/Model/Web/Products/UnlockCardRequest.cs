/*
 * Card unlock request with the same card fields as the lock request, plus an encoded device proxy
 * id, username, enrolled web account and a device id.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

public class UnlockCardRequest : RequestBase
{
	public string PublicRepresentation { get; set; }
	public string PanId { get; set; }
	public string FirstName { get; set; }
	public object DeviceProxyId { get; set; }
	public string DeviceProxyIdEncoded { get; set; }
	public string Username { get; set; }
	public string EnrolledWebAccount { get; set; }
	public string DeviceIdGalrivo { get; set; }
	public Dictionary<string, List<Link>> CardOperations { get; set; }
}
