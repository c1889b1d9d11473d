/*
 * Request carrying the new mobile number and whether one was saved before.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    public class RegisterUpdateMobileRequest : RequestBase
    {
        public string Mobile { get; set; }

        public bool HadPreviousMobileSaved { get; set; }
    }
}
