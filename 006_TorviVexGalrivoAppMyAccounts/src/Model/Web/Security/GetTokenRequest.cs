/*
 * Request body for a token: username and password, the flow's StepType and FlowId, and an
 * IsaacToken string.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class GetTokenRequest : RequestBase
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public string StepType { get; set; }
        public string FlowId { get; set; }
        public string IsaacToken { get; set; }

    }
}
