/*
 * Request reporting a push result by TransactionId, with a Value and a StatusPush string.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class ResultPushRequest : RequestBase
    {
        public ResultPushRequest()
        {

        }

        public string TransactionId { get; set; }

        public string Value { get; set; }

        public string StatusPush { get; set; }
    }
}
