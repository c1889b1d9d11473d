/*
 * Requests LyfPay enrolment, sending only Href beyond RequestBase.
 */
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Cards
{
    public class PostLyfPayEnrolmentRequest : RequestBase
    {
        public string Href { get; set; }
    }
}
