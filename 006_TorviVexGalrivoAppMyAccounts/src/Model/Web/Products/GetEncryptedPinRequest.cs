/*
 * Encrypted PIN request carrying a Guid, an encryption key, user and device identifiers, and card
 * operations keyed by string to Link lists.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

public class GetEncryptedPinRequest : RequestBase
{
	public string Guid { get; set; }
	public string EncryptionKey { get; set; }
	public string FirstName { get; set; }
	public string DeviceProxyId { get; set; }
	public string ExternalReference { get; set; }
	public string Username { get; set; }
	

	public Dictionary<string, List<Link>> CardOperations { get; set; }
}
