using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TitleBar;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Common
{
    /// <summary>
    /// A view model whose page has the shared title bar at its top, bound to
    /// <see cref="VMTitleBar"/>.
    /// </summary>
    public abstract class AbstractHeaderTitleBarViewModel : BaseViewModel
    {
        private VMTitleBar mVMTitleBar;

        public VMTitleBar VMTitleBar
        {
            get => mVMTitleBar;
            set => SetProperty(ref mVMTitleBar, value);
        }
    }
}
