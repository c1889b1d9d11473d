/*
 * Request sending a username and password for one step type within the flow named by FlowId.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class GetTokenRequest : RequestBase
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public string StepType { get; set; }
        public string FlowId { get; set; }
    }
}
