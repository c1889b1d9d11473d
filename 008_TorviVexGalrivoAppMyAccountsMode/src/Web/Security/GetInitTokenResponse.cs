/*
 * Response returning the FlowId and a list of Step objects for that flow.
 */
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Model.Security;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class GetInitTokenResponse : ResponseBase
    {
        public List<Step> Steps { get; set; }

        public string FlowId { get; set; }
    }
}
