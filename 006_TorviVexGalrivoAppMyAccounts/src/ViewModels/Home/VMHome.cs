/*
 * Drives the pre-sign-in home page. The constructor reads the stored credentials and the session
 * settings once, then wires four commands. Each time the page appears, OnAppearingAsync samples
 * connectivity, retries the translation pull if the start-up pull failed, and fills the label,
 * button and goodbye texts. Both sign-in commands and the one-time hand-over from the consent form
 * go through OpenLoginAsync, whose IsBusy guard keeps a second push from stacking while one is in
 * flight. The disabled-app flag swaps the label text and also blocks every path to sign-in.
 */
using System.Windows.Input;
using Plugin.Connectivity;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Master;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Home
{
    /// <summary>
    /// Backs the home screen shown before sign-in: the welcome or goodbye text, the sign-in button
    /// (for the stored identifier, or for another account), and the legal and assistance menus.
    /// </summary>
    public class VMHome : PageViewModel
    {
        private readonly ICredentialsService mCredentialsService;
        private readonly bool mTranslationsSuccessful;
        /// <summary>
        /// Cleared the first time it is honoured, so later appearances of the page do not reopen
        /// sign-in.
        /// </summary>
        private bool mMoveToLogin;
        private bool mHasInternetConnection;
        private string mLoginLabelText;
        private string mLoginButtonText;
        private string mLogOutText;

        public VMHome(INavigation navigation, Page page, bool isAppDisabled, TitleBarDTO titleBarInfo,
            bool isLogoutSelected, bool translationsSuccessful, bool moveToLogin) : base(navigation, page, titleBarInfo)
        {
            mCredentialsService = GetService<ICredentialsService>();
            IsAppDisabled = isAppDisabled;
            IsLogoutSelected = isLogoutSelected;
            mTranslationsSuccessful = translationsSuccessful;
            mMoveToLogin = moveToLogin;
            // Null when the session has no settings, because of the null-conditional access.
            BackgroundImageSourceURL = GetService<ISessionService>().Settings?.BackgroundImageSource;
            // Read once here and never refreshed: the button shows only when a user name is
            // stored, and an empty or null name hides it.
            ShowAnotherAccountButton = !string.IsNullOrEmpty(mCredentialsService.UserName);

            // Passes null rather than the empty string used by the next command.
            LoginCommand = new Command(async () => await OpenLoginAsync(null));
            // An empty pre-filled identifier replaces the stored one on the sign-in page.
            UseAnotherAccountCommand = new Command(async () => await OpenLoginAsync(string.Empty));
            LegalInfoCommand = new Command(async () => await Navigation.PushAsync(new LegalInfoMenu()));
            AssistanceCommand = new Command(async () => await Navigation.PushAsync(new AssistanceMenu()));

            // Runs on every appearance, including the return from a pushed page, so connectivity
            // and texts are refreshed each time.
            Page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        public bool IsAppDisabled { get; }

        public bool IsLogoutSelected { get; }

        public bool ShowAnotherAccountButton { get; }

        public string BackgroundImageSourceURL { get; }

        public bool HasInternetConnection
        {
            get => mHasInternetConnection;
            set => SetProperty(ref mHasInternetConnection, value);
        }

        public string LoginLabelText
        {
            get => mLoginLabelText;
            set => SetProperty(ref mLoginLabelText, value);
        }

        public string LoginButtonText
        {
            get => mLoginButtonText;
            set => SetProperty(ref mLoginButtonText, value);
        }

        public string LogOutText
        {
            get => mLogOutText;
            set => SetProperty(ref mLogOutText, value);
        }

        public ICommand LoginCommand { get; }

        public ICommand UseAnotherAccountCommand { get; }

        public ICommand LegalInfoCommand { get; }

        public ICommand AssistanceCommand { get; }

        private async Task OnAppearingAsync()
        {
            // Sampled only when the page appears; it is not updated while the page stays visible.
            HasInternetConnection = CrossConnectivity.Current.IsConnected;
            // The start could not pull the translations: try again before reading them.
            if (!mTranslationsSuccessful && HasInternetConnection)
                await GetService<IDataService>().PullTranslationTableAsync();

            Translations = await GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("Home");
            // GetValueOrDefault yields null for a missing key, so a missing entry leaves the label
            // empty instead of throwing.
            LoginLabelText = Translations.GetValueOrDefault(IsAppDisabled ? "Home_Label_AppDisabled" : "Home_Label_Welcome");
            LoginButtonText = Translations.GetValueOrDefault("Home_Button_Login");
            // The goodbye text is the stored first name, not a translated string.
            LogOutText = mCredentialsService.FirstName;

            // Asked for once, when the consent form hands over straight to sign-in.
            if (mMoveToLogin)
            {
                // Cleared before the navigation is awaited, so an appearance fired during or after
                // the push already finds it false.
                mMoveToLogin = false;
                await OpenLoginAsync(null);
            }
        }

        /// <summary>
        /// Opens the sign-in page, unless the bank has switched the app off.
        /// </summary>
        private async Task OpenLoginAsync(string preFilledText)
        {
            // IsBusy drops a second tap while a push is in progress, and a disabled app never
            // opens sign-in.
            if (IsAppDisabled || IsBusy)
                return;
            IsBusy = true;
            await Navigation.PushAsync(new Views.Login.Login(preFilledText));
            // Reset once the push completes, which re-enables the sign-in commands.
            IsBusy = false;
        }
    }
}
