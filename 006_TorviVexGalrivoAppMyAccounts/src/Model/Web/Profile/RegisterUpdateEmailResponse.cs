/*
 * Response giving a ResultCode and a finer DetailedResultCode, both strings, beside the Header.
 */
using TorviVex.Galrivo.App.MyAccounts.Model;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    public class RegisterUpdateEmailResponse : ResponseBase
    {
        public string ResultCode { get; set; }
        public string DetailedResultCode { get; set; }
    }
}
