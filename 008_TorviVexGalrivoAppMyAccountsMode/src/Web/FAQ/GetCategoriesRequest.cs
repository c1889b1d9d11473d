/*
 * FAQ category request by CategoryId, optionally asking for all subcategories.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.FAQ
{
    public class GetCategoriesRequest : RequestBase
    {
        public string CategoryId { get; set; }
        public bool GetAllSubcategories { get; set; }
    }
}
