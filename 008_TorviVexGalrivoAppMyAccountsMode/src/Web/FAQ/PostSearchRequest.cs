/*
 * FAQ search request whose only field is the Query text.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.FAQ
{
    public class PostSearchRequest : RequestBase
    {
        public string Query { get; set; }
    }
}
