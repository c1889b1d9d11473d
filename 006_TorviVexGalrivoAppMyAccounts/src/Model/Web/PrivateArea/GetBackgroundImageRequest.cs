/*
 * Request carrying a DeviceType string for the background image query.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.PrivateArea;

public class GetBackgroundImageRequest : RequestBase
{
	public string DeviceType { get; set; }
}
