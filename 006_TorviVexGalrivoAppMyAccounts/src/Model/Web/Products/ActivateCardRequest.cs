/*
 * Card activation request carrying the expiration date, activation code, card identifiers, first
 * name, device data and user data.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

public class ActivateCardRequest : RequestBase
{
	public string ExpirationDate { get; set; }
	public string ActivationCode { get; set; }
	public string PublicRepresentation { get; set; }
	public string PanId { get; set; }
	public string FirstName { get; set; }
	public string DeviceProxyId { get; set; }
	public string ExternalReference { get; set; }
	public string Username { get; set; }
	

	/// <summary>
	/// Card operations keyed by string, each mapping to a list of Link objects.
	/// </summary>
	public Dictionary<string, List<Link>> CardOperations { get; set; }
}
