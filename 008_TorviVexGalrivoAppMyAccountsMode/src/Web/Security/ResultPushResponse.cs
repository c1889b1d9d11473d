/*
 * Response with no fields of its own; the outcome is read from the inherited header.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class ResultPushResponse : ResponseBase
    {
        public ResultPushResponse()
        {

        }
    }
}
