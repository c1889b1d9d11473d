/*
 * Response holding a list of Category items from the FAQ model.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.FAQ;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.FAQ;

public class GetCategoriesResponse : ResponseBase
{
	public List<Category> Categories { get; set; }
}
