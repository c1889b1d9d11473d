/*
 * Third screen of the TCC flow. It summarizes the allowed duration range and, on Continue,
 * requests the step-3 simulation for the chosen amount and duration. Building the view model
 * records a drop-out process for the current user. It also replaces the title bar so that closing
 * the page leads to the drop-out screen. Translations load when the page appears and fill
 * TCCMessage. Continue tags the action, calls IINeedMoneyService and pushes either the Step3 view
 * with the returned simulation or the error screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.General;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.General;
using TorviVex.Galrivo.App.MyAccounts.Web.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.TCC
{
    public class VMStep2 : PageViewModel
    {
        IRevolvingAccountService mRevolvingAccountService;
        RevolvingAccount mRevolvingAccount;
        string mOfferType;
        double mAmountRequested;
        int mDuration;
        AccountOffer mAccountOffer;
        /// <summary>
        /// The step-1 simulation, used here only for its minimum and maximum durations in
        /// TCCMessage.
        /// </summary>
        SimulationTransfertComptantCredit mSimTcc;

        Dictionary<string, string> mTranslations;
        public Dictionary<string, string> Translations
        {
            get
            {
                return mTranslations;
            }
            set
            {
                SetProperty(ref mTranslations, value);
            }
        }

        string mTCCMessage;
        public string TCCMessage
        {
            get
            {
                return mTCCMessage;
            }
            set
            {
                SetProperty(ref mTCCMessage, value);
            }
        }

        ICommand mContinueCommand;
        public ICommand ContinueCommand
        {
            get
            {
                return mContinueCommand;
            }
            set
            {
                SetProperty(ref mContinueCommand, value);
            }
        }

        public VMStep2(INavigation navigation, Page page, RevolvingAccount account, double amountRequested, int duration, SimulationTransfertComptantCredit simTCC, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
                IsBusy = true;
                mSimTcc = simTCC;
                mOfferType = "tcc";
                mAccountOffer = account.TransfertComptantCreditOffer;
                mAmountRequested = amountRequested;
                mDuration = duration;

                mRevolvingAccount = account;

                var services = App.CurrentApp.Handler.MauiContext.Services;
                var credentialsService = services.GetService<ICredentialsService>();
                // The drop-out process is registered as soon as the view model is built. It gets
                // the product code "TCC", the requested amount formatted as N2 under fr-FR (1500
                // gives 1 500,00) and the session's current user.
                credentialsService.CreateDropOutProcess("TCC", amountRequested.ToString("N2", new System.Globalization.CultureInfo("fr-FR")), services.GetService<Model.Common.ISessionService>().CurrentUser);

        // This replaces the title bar set by the base constructor so that its close button calls
        // VMIntroView_CloseButtonClicked. The page title and the back and close flags are kept
        // from titleBarInfo, and the second text argument is empty.
        VMTitleBar = new Shared.TitleBar.VMTitleBar(navigation, titleBarInfo.PageTranslation, "", titleBarInfo.HasBackButton, titleBarInfo.HasCloseButton, null, VMIntroView_CloseButtonClicked);

        SetCommands();
                SetTags();
                SetEventHandlers(page);
        }

        void SetTags()
        {
            SetPageTagging(ATInternetTags.INEEDMONEY_TCCSTEP2_TAG);
        }

        void SetCommands()

        {
            ContinueCommand = new Command(async () =>
            {
                await ExecuteContinueAsync();
            });

        }

        /// <summary>
        /// Declared async void because the title bar calls it as a callback. It pushes the drop-out
        /// screen onto the stack rather than popping this page.
        /// </summary>
        async void VMIntroView_CloseButtonClicked()
        {
          
            await Navigation.PushAsync(new DropoutScreen(true));
        }

        void SetEventHandlers(Page page)
        {
            // Runs on every appearance, reloading translations and rebuilding TCCMessage each
            // time.
            page.Appearing += async (s, e) =>
            {
                await OnAppearingAsync();
            };
        }

        async Task OnAppearingAsync()
        {
                await ShowLoaderAsync();

                await LoadTranslationsAsync();

                await HideLoaderAsync();
        }

        async Task LoadTranslationsAsync()
        {
            var translationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();
            Translations = await translationService.GetPageTranslationsDictionaryAsync("INeedMoneyTCCStep2");

            // The template receives the minimum duration as {0} and the maximum as {1}, for
            // example 6 and 36 months taken from the step-1 simulation.
            TCCMessage = string.Format(Translations["INeedMoneyTCCStep2_Label_SubText"], mSimTcc.MinimumPossibleDurationInMonthForRequestedAmount, mSimTcc.MaximumPossibleDurationInMonthForRequestedAmount);
        }

        async Task ExecuteContinueAsync()
        {
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_TCCSTEP2_CONTINUE_TAG, GestureAction.Navigate, "continuer");
            await ShowLoaderAsync();
            var services = App.CurrentApp.Handler.MauiContext.Services;
            var iNeedMoneyService = services.GetService<IINeedMoneyService>();

            // The request repeats the amount and the Guid of the offer's "simulate" link used on
            // the first screen, and adds the duration chosen on the previous screen.
            Model.Web.Products.GetINeedMoneyTCCStep3Request request = new Model.Web.Products.GetINeedMoneyTCCStep3Request
            {
                Amount = mAmountRequested,
                Duration = mDuration,
                Guid = mAccountOffer.Links.FirstOrDefault(x => x.Rel == "simulate").Guid,
            };
            var res = await iNeedMoneyService.GetINeedMoneyTCCStep3(request);
                // The success rule is the same as on the first screen: the response and its header
                // must both be present and IsSuccess must be true. Step3 gets the newly returned
                // simulation, not the one received here.
                if (res != null && res.Header != null && res.Header.IsSuccess)
                    await Navigation.PushAsync(new Views.INeedMoney.TCC.Step3(mRevolvingAccount, mAmountRequested, (int)mDuration, res.Simulation));
                else
                    await Navigation.PushAsync(new Views.INeedMoney.General.ErrorScreen());

            // The loader is hidden only after the push has completed, whichever page was pushed.
            await HideLoaderAsync();
        }
    }
}
