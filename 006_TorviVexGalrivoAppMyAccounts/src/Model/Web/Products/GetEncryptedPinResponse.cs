/*
 * Encrypted PIN response with the same flow fields as the card activation response, plus an
 * integer PIN display time.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Security;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

public class GetEncryptedPinResponse : ResponseBase
{
	public string Flowid { get; set; }
	public string NiveauAuthent { get; set; }
	public string Code { get; set; }
	public string RedirectionUrl { get; set; }
	public int PinDisplayTime { get; set; }

	public Flow Flow { get; set; }
}
