using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TitleBar
{
    /// <summary>
    /// The shared title bar (Views/Shared/TitleBar.xaml): a title with an optional subtitle, a back
    /// button on the left and a close button on the right.
    /// </summary>
    public class VMTitleBar : BaseViewModel
    {
        private readonly INavigation mNavigation;
        private readonly Action mGoBack;
        private readonly Action mCloseMenu;
        private readonly Action mAbandon;
        private string mSubTitle;
        private bool mHasBackButton;
        private bool mHasCloseButton;
        private Color mTitleBarColour;

        /// <summary>
        /// Back goes to goBack, or else pops the page. Close runs closeMenu, or else abandon, or
        /// else pops the page.
        /// </summary>
        public VMTitleBar(INavigation navigation, string title, string subTitle = "", bool hasBackButton = false,
            bool hasCloseButton = false, Action goBack = null, Action closeMenu = null, Action abandon = null,
            Color titleBarColour = null)
        {
            mNavigation = navigation;
            mGoBack = goBack;
            mCloseMenu = closeMenu;
            mAbandon = abandon;
            Title = title;
            SubTitle = subTitle;
            HasBackButton = hasBackButton;
            HasCloseButton = hasCloseButton;
            TitleBarColour = titleBarColour;
            BackCommand = new Command(async () => await ExecuteBackAsync());
            CloseButtonCommand = new Command(async () => await ExecuteCloseAsync());
        }

        public string SubTitle
        {
            get => mSubTitle;
            set
            {
                SetProperty(ref mSubTitle, value);
                OnPropertyChanged(nameof(IsMultiLine));
            }
        }

        /// <summary>
        /// With a subtitle the title and the subtitle are shown on two lines.
        /// </summary>
        public bool IsMultiLine => !string.IsNullOrEmpty(SubTitle);

        public bool HasBackButton
        {
            get => mHasBackButton;
            set
            {
                SetProperty(ref mHasBackButton, value);
                OnPropertyChanged(nameof(HasNoButton));
            }
        }

        public bool HasCloseButton
        {
            get => mHasCloseButton;
            set
            {
                SetProperty(ref mHasCloseButton, value);
                OnPropertyChanged(nameof(HasNoButton));
            }
        }

        /// <summary>
        /// Without any button the title is shown large on the left.
        /// </summary>
        public bool HasNoButton => !HasBackButton && !HasCloseButton;

        public Color TitleBarColour
        {
            get => mTitleBarColour;
            set => SetProperty(ref mTitleBarColour, value);
        }

        public ICommand BackCommand { get; }

        public ICommand CloseButtonCommand { get; }

        private async Task ExecuteBackAsync()
        {
            if (!HasBackButton)
                return;
            if (mGoBack != null)
                mGoBack();
            else
                await mNavigation.PopAsync();
        }

        private async Task ExecuteCloseAsync()
        {
            if (!HasCloseButton)
                return;
            if (mCloseMenu != null)
                mCloseMenu();
            else if (mAbandon != null)
                mAbandon();
            else
                await mNavigation.PopAsync();
        }
    }
}
