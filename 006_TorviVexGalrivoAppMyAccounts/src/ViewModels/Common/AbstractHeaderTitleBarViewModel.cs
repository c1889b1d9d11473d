using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TitleBar;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Common
{
    /// <summary>
    /// A view model whose page has the shared title bar at its top: the page describes it with a
    /// <see cref="TitleBarDTO"/> and binds the title bar to <see cref="VMTitleBar"/>.
    /// </summary>
    public abstract class AbstractHeaderTitleBarViewModel : BaseViewModel
    {
        private VMTitleBar mVMTitleBar;

        /// <summary>
        /// What the page asks of its title bar.
        /// </summary>
        public class TitleBarDTO
        {
            public string PageTranslation { get; set; }
            public bool HasBackButton { get; set; }
            public bool HasCloseButton { get; set; }
            /// <summary>Runs instead of going back when the back button is tapped.</summary>
            public Action BackButtonCallback { get; set; }
            /// <summary>Runs when the close button is tapped.</summary>
            public Action CloseButtonCallback { get; set; }
            /// <summary>Runs when the close button of a flow is tapped to leave the flow.</summary>
            public Action AbandonCallback { get; set; }
            public Color TitleBarColour { get; set; }
        }

        protected AbstractHeaderTitleBarViewModel()
        {
        }

        /// <summary>
        /// Builds the title bar the DTO describes; without a DTO the page has none.
        /// </summary>
        protected AbstractHeaderTitleBarViewModel(INavigation navigation, TitleBarDTO titleBarInfo)
        {
            if (titleBarInfo != null)
            {
                mVMTitleBar = new VMTitleBar(navigation, titleBarInfo.PageTranslation, string.Empty,
                    titleBarInfo.HasBackButton, titleBarInfo.HasCloseButton,
                    titleBarInfo.BackButtonCallback, titleBarInfo.CloseButtonCallback,
                    titleBarInfo.AbandonCallback, titleBarInfo.TitleBarColour);
            }
        }

        public VMTitleBar VMTitleBar
        {
            get => mVMTitleBar;
            set => SetProperty(ref mVMTitleBar, value);
        }
    }
}
