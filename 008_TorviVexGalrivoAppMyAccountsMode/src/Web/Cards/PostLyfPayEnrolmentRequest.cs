/*
 * Enrolment request whose only field of its own is the Href link.
 */
using TorviVex.Galrivo.App.MyAccounts.Model;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Cards
{
    public class PostLyfPayEnrolmentRequest : RequestBase
    {
        public string Href { get; set; }
    }
}
