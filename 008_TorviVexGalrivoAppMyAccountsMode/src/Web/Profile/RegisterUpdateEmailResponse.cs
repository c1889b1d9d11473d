/*
 * Response adding a result code and a detailed result code to the inherited header.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    public class RegisterUpdateEmailResponse : ResponseBase
    {
        public string ResultCode { get; set; }

        public string DetailedResultCode { get; set; }
    }
}
