using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TitleBar;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Common
{
    /// <summary>
    /// Base of the view models of a page: the page's navigation and the page itself, its title
    /// bar, the loader, page tagging and the app's services.
    /// </summary>
    public class PageViewModel : AbstractHeaderTitleBarViewModel
    {
        /// <summary>
        /// What the page asks of its title bar.
        /// </summary>
        public class TitleBarDTO
        {
            public string PageTranslation { get; set; }
            public string SubTitle { get; set; }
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

        /// <summary>
        /// A page without the shared title bar, or that builds its own.
        /// </summary>
        public PageViewModel(INavigation navigation, Page page)
        {
            Navigation = navigation;
            Page = page;
        }

        /// <summary>
        /// A page with the title bar the DTO describes; without a DTO, none.
        /// </summary>
        public PageViewModel(INavigation navigation, Page page, TitleBarDTO titleBarInfo)
            : this(navigation, page)
        {
            if (titleBarInfo == null)
                return;
            VMTitleBar = new VMTitleBar(navigation, titleBarInfo.PageTranslation, titleBarInfo.SubTitle,
                titleBarInfo.HasBackButton, titleBarInfo.HasCloseButton,
                titleBarInfo.BackButtonCallback, titleBarInfo.CloseButtonCallback,
                titleBarInfo.AbandonCallback, titleBarInfo.TitleBarColour);
        }

        /// <summary>
        /// For a page shown inside another page.
        /// </summary>
        public PageViewModel(INavigation navigation, Page page, bool isChildPage)
            : this(navigation, page)
        {
            IsChildPage = isChildPage;
        }

        public INavigation Navigation { get; private set; }

        public Page Page { get; private set; }

        public bool IsChildPage { get; }

        /// <summary>
        /// Shows the platform's activity indicator over the page.
        /// </summary>
        protected Task ShowLoaderAsync()
        {
            Page.IsBusy = true;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Hides the activity indicator shown by <see cref="ShowLoaderAsync"/>.
        /// </summary>
        protected Task HideLoaderAsync()
        {
            Page.IsBusy = false;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Resolves a service from the app's container.
        /// </summary>
        protected T GetService<T>()
        {
            return Application.Current.Handler.MauiContext.Services.GetService<T>();
        }

        /// <summary>
        /// Sends the page's view tag with its arguments.
        /// </summary>
        protected void SetPageTagging(string tag, params string[] args)
        {
            GetService<IATInternetTracker>().SendViewTag(tag, args);
        }
    }
}
