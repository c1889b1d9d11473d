/*
 * Response with the FAQ Category list for the category that was asked for.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.FAQ;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.FAQ
{
    public class GetCategoriesResponse : ResponseBase
    {
        public List<Category> Categories { get; set; }
    }
}
