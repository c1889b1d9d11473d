/*
 * Response returning the ordered Steps list and a FlowId; GetTokenRequest also carries a FlowId
 * field.
 */
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Model.Security;

namespace  TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class GetInitTokenResponse : ResponseBase
    {
        public List<Step> Steps { get; set; }
        public string FlowId { get; set; }
    }
}
