using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Security
{
    /// <summary>
    /// The permissions of one access, in its details (Views/Profile/Security/AccountAccessDetails.xaml).
    /// </summary>
    public class VMAccountAccessDetailBlock : BaseViewModel
    {
        public string Permissions { get; set; }
    }
}
