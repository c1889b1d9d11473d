using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Security
{
    /// <summary>
    /// One access granted to a third party, in the list of accesses to the account
    /// (Views/Profile/Security/AccountAccessList.xaml).
    /// </summary>
    public class VMAccountAccessBlock : BaseViewModel
    {
        public string AccessName { get; set; }

        /// <summary>The identifier of the third party that holds the access.</summary>
        public string AccessID { get; set; }

        public string NumberOfPermissions { get; set; }

        public ICommand OpenAccountAccessDetailsCommand { get; set; }

        /// <summary>The last block has no separator under it.</summary>
        public bool IsLastItem { get; set; }
    }
}
