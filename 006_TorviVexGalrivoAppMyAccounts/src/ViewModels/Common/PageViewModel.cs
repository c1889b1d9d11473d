using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Common
{
    /// <summary>
    /// Base of the view models of a page: the page's navigation and the page itself, its title
    /// bar, the loader, page tagging and the app's services.
    /// </summary>
    public class PageViewModel : AbstractHeaderTitleBarViewModel
    {
        public PageViewModel(INavigation navigation, Page page)
        {
            Navigation = navigation;
            Page = page;
        }

        public PageViewModel(INavigation navigation, Page page, TitleBarDTO titleBarInfo)
            : base(navigation, titleBarInfo)
        {
            Navigation = navigation;
            Page = page;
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
