/*
 * Request body starting an action flow from a factor type, a factor value and an ActionType.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class GetInitActionFlowRequest : RequestBase
    {
        public string FactorType { set; get; }

        public string FactorValue { set; get; }

        public string ActionType { set; get; }
    }
}
