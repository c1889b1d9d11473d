/*
 * Request identifying one content entry by its integer ContentId.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.FAQ;

public class GetContentsRequest : RequestBase
{
	public int ContentId { get; set; }

}
