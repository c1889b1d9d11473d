/*
 * Response holding a list of Content items from the FAQ model.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.FAQ;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.FAQ;
public class GetContentsResponse : ResponseBase
{
	public List<Content> Contents { get; set; }
}
