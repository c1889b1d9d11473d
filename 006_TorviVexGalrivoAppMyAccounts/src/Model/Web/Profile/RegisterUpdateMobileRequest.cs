/*
 * Request body sending the Mobile number and whether a mobile was saved before.
 */
using TorviVex.Galrivo.App.MyAccounts.Model;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    public class RegisterUpdateMobileRequest : RequestBase
    {
        public string Mobile { get; set; }
        public bool HadPreviousMobileSaved { get; set; }
    }
}
