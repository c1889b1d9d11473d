using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

using TorviVex.Galrivo.App.MyAccounts.Services.Translations;

namespace MesComptes.ViewModels.Common
{
    /// <summary>
    /// Global error view model.
    /// </summary>
    public class VMGenericErrorV2 : BaseViewModel
    {
        #region Private properties

        /// <summary>
        /// The navigation.
        /// </summary>
        private INavigation mNavigation;

        /// <summary>
        /// The terminate command.
        /// </summary>
        private ICommand mTerminateCommand;

        /// <summary>
        /// The translations.
        /// </summary>
        private Dictionary<string, string> mTranslations;

        /// <summary>
        /// The name of the page.
        /// </summary>
        private string mPageName;

        /// <summary>
        /// The translation prefix.
        /// </summary>
        private string mTranslationPrefix;

        /// <summary>
        /// The title.
        /// </summary>
        private string mTitle;

        /// <summary>
        /// The information.
        /// </summary>
        private string mInfo;

        /// <summary>
        /// The button.
        /// </summary>
        private string mButton;

        /// <summary>
        /// True only when a terminate command was supplied. It is fixed at construction.
        /// </summary>
        private bool mIsButtonVisible;

        #endregion

        #region Public properties

        /// <summary>
        /// Gets or sets the terminate command.
        /// </summary>
        /// <value>The terminate command.</value>
        public ICommand TerminateCommand { get; set; }

        /// <summary>
        /// Gets or sets the translations.
        /// </summary>
        /// <value>The translations.</value>
        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            set { SetProperty(ref mTranslations, value); }
        }

        /// <summary>
        /// Gets or sets the name of the page.
        /// </summary>
        /// <value>The name of the page.</value>
        public string PageName
        {
            get { return mPageName; }
            set { SetProperty(ref mPageName, value); }
        }

        /// <summary>
        /// Gets or sets the translation prefix.
        /// </summary>
        /// <value>The translation prefix.</value>
        public string TranslationPrefix
        {
            get { return mTranslationPrefix; }
            set { SetProperty(ref mTranslationPrefix, value); }
        }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>The title.</value>
        public string Title
        {
            get { return mTitle; }
            set { SetProperty(ref mTitle, value); }
        }

        /// <summary>
        /// Gets or sets the info.
        /// </summary>
        /// <value>The info.</value>
        public string Info
        {
            get { return mInfo; }
            set { SetProperty(ref mInfo, value); }
        }

        /// <summary>
        /// Gets or sets the button text.
        /// </summary>
        /// <value>The button text.</value>
        public string Button
        {
            get { return mButton; }
            set { SetProperty(ref mButton, value); }
        }

        /// <summary>
        /// Gets or sets the button visibility.
        /// </summary>
        /// <value><c>true</c> if button is visible; otherwise, <c>false</c>.</value>
        public bool IsButtonVisible
        {
            get { return mIsButtonVisible; }
            set { SetProperty(ref mIsButtonVisible, value); }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VMGenericErrorV2"/> class.
        /// </summary>
        /// <param name="navigation">The navigation.</param>
        /// <param name="page">The page.</param>
        /// <param name="pageName">The name of the page.</param>
        /// <param name="translationPrefix">The translation prefix.</param>
        /// <param name="terminateCommand">The terminate command.</param>
        public VMGenericErrorV2(INavigation navigation, Page page, string pageName, string translationPrefix,
            ICommand terminateCommand = null)
        {
            // Assign the properties.
            mNavigation = navigation;
            // PageName selects the translation dictionary that is loaded on appearing.
            mPageName = pageName;
            mTranslationPrefix = translationPrefix;
            mTerminateCommand = terminateCommand;
            // Set through fields, without change notification, because no binding exists yet.
            // Without a terminate command, the button stays hidden.
            mIsButtonVisible = mTerminateCommand != null;

            // Set the commands.
            SetCommands();

            // Set the event handlers.
            SetEventHandlers(page);
        }

        #endregion

        /// <summary>
        /// Sets the commands.
        /// </summary>
        private void SetCommands()
        {
            // With no command supplied, TerminateCommand stays null, so the hidden button has
            // nothing bound to it.
            if (mTerminateCommand != null)
            {
                TerminateCommand = new Command(() =>
                {
                    // Goes through the busy guard so repeated taps are ignored.
                    ExecuteTerminateTapped();
                });
            }
        }

        /// <summary>
        /// Sets the event handlers.
        /// </summary>
        /// <param name="page">The page.</param>
        private void SetEventHandlers(Page page)
        {
            // Translations reload on every appearance, which refreshes Title, Info and Button each
            // time.
            page.Appearing += async (sender, e) =>
            {
                // Texts stay empty until this load completes.
                await OnAppearingAsync();
            };
        }

        /// <summary>
        /// Called on appearing.
        /// </summary>
        /// <returns>The appearing task.</returns>
        private async Task OnAppearingAsync()
        {
            // The dictionary must contain the prefixed keys, or the lookups below throw
            // KeyNotFoundException.
            await LoadTranslationsAsync();
        }

        /// <summary>
        /// Executes the terminate tapped.
        /// </summary>
        private void ExecuteTerminateTapped()
        {
            // Check if processing is not underway.
            if (!IsBusy)
            {
                // The command runs before the flag is set. Nothing in this class resets IsBusy, so
                // later taps are ignored.
                mTerminateCommand?.Execute(null);
                IsBusy = true;
            }
        }

        /// <summary>
        /// Loads the translations.
        /// </summary>
        /// <returns>The translations load task.</returns>
        private async Task LoadTranslationsAsync()
        {
            // Retrieve the translations.
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync(PageName);

            // Assign the properties.
            Title = Translations[$"{TranslationPrefix}Label_Title"];
            // Keys are the prefix joined directly to the suffix. For example, prefix "Err_" gives
            // "Err_Label_Title" and "Err_Label_Info", so the prefix must carry its own separator.
            Info = Translations[$"{TranslationPrefix}Label_Info"];
            // The button key is read only when the button is visible, so pages without a terminate
            // command need no "Label_Button" entry.
            if (IsButtonVisible)
            {
                Button = Translations[$"{TranslationPrefix}Label_Button"];
            }
        }
    }
}
