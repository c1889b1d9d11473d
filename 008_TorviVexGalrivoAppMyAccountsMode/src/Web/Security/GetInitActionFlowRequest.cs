/*
 * Request starting an action flow for a factor type and value and an ActionType string.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class GetInitActionFlowRequest : RequestBase
    {
        public string FactorType { get; set; }
        public string FactorValue { get; set; }
        public string ActionType { get; set; }
    }
}
