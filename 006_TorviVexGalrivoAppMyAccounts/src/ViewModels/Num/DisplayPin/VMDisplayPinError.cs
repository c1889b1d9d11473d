/*
 * Backs the page that reports a failed card PIN display and sends the user on from it. The
 * constructor stores the error type, logs an analytics event and a page tag, builds the return
 * command and subscribes to the page's appearance events. Each time the page appears, the
 * translation dictionary is fetched, and the error type picks which message is shown as the
 * description. The title bar and button text come from the same dictionary. The return command
 * logs the click, then opens either the account options page or the dashboard, depending on
 * whether the session holds a current contract.
 */
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TitleBar;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.Options;
using TorviVex.Galrivo.App.MyAccounts.Views.Home;
using Microsoft.AppCenter.Analytics;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.Maui.Controls;
using TorviVex.Galrivo.App.MyAccounts.Utilities;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Num.DisplayPin
{
    public class VMDisplayPinError : PageViewModel
    {
        #region attrbuts

        private string mErrorType;
        private Dictionary<string, string> mTranslations;
        private INavigation mNavigation;
        private string mDescription;
        private VMTitleBar mVMTitleBar;
        private string mButtonText;
        private bool mIsDisconnected;
        #endregion

        #region constructor
        /// <summary>
        /// The page must be usable here, because SetEventHandlers subscribes to its events straight
        /// away. The error type is stored before any appearance, so the message choice always sees
        /// it.
        /// </summary>
        public VMDisplayPinError(INavigation navigation, Page page, string errorType) : base(navigation, page)
        {
            mErrorType = errorType;
            mNavigation = navigation;
            Analytics.TrackEvent(GetType().FullName, null);
            SetPageTagging(ATInternetTags.NUM_DISPLAYPIN_ERROR_TAG);
            SetCommands();
            SetEventHandlers();

        }
        #endregion
        #region methods

        private void SetCommands()
        {
            ReturnCommand = new Command(async () => await ExecuteReturnAsync());
        }

        private void SetEventHandlers()
        {
            // Translations are loaded on every appearance, not once, so the texts are rebuilt
            // whenever the page comes back into view.
            Page.Appearing += async (sender, e) => await OnAppearingAsync();
            Page.Disappearing += async (sender, e) => await OnDisappearing();
        }

        private async Task OnDisappearing()
        {
            // Going home only happens when the flag is true, so a normal leave does nothing here.
            if (mIsDisconnected)
            {
                await XamarinOperations.RedirectToHomeAsync(mNavigation);
            }
        }

        /// <summary>
        /// Triggered when the view is about to appear
        /// </summary>
        private async Task OnAppearingAsync()
        {
            await LoadTranslationsAsync();
        }

        /// <summary>
        /// Loads the translations of the view
        /// </summary>
        private async Task LoadTranslationsAsync()
        {
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("DisplayPin_Error");

            // The comparison is exact and case-sensitive. Any other value, including null, falls
            // through to the generic message. Looking up a key the dictionary lacks throws.
            if (mErrorType == "CardPinDisplayError_403")
                Description = Translations["DisplayPin_Error_Label_403Message"];
            else Description = Translations["DisplayPin_Error_Label_GenericMessage"];

            // A new title bar is built on each load, with an empty second text and false as passed
            // here.
            VMTitleBar = new VMTitleBar(Navigation, Translations["DisplayPin_Error_Label_Title"], "", false);

            ButtonText =  Translations["DisplayPin_Error_Button_Finish"];
        }

        /// <summary>
        /// Handles the "return" command execution and goes to the options page or the dashboard
        /// </summary>
        private async Task ExecuteReturnAsync()
        {
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>() { { "ACTION", "Navigate" }, { "BUTTON", "terminer" } });
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.NUM_DISPLAYPIN_ERROR_RETOUR_CLICK, GestureAction.Navigate, "terminer");
            // The contract check only picks the destination. Both branches push a new page on top
            // rather than popping, so this error page stays beneath it on the stack.
            if (App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract != null)
            {
                await Navigation.PushAsync(new Options(null));
            }
            else
            {
                await Navigation.PushAsync(new Dashboard(""));
            }
        }
        #endregion
        #region property
        public Dictionary<string, string> Translations { get { return mTranslations; } set { SetProperty(ref mTranslations, value); } }

        public string Description { get { return mDescription; } set { SetProperty(ref mDescription, value); } }

        public string ButtonText { get { return mButtonText; } set { SetProperty(ref mButtonText, value); } }

        public VMTitleBar VMTitleBar { get { return mVMTitleBar; } set { SetProperty(ref mVMTitleBar, value); } }

        /// <summary>
        /// Set once in SetCommands during construction.
        /// </summary>
        public ICommand ReturnCommand { get; set; }

        #endregion

    }
}
