/*
 * Response carrying two image URLs, one plain and one blurred.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.PrivateArea;

public class GetBackgroundImageResponse : ResponseBase
{
	public string ImageURL { get; set; }

	public string ImageURLBlurred { get; set; }
}
