/*
 * Backs the phone validation proposal screen that starts phone validation in the strong
 * authentication flow. LetsGoCommand builds an initial request from the session's current flow and
 * calls the strong authentication service behind a loader. On success it stores the returned flow
 * back in the session and routes: to ViewPhoneNumber when the flow carries a usable masked phone,
 * otherwise to EditPhoneNumber. A failure with a header leads to a GenericError page whose button
 * pops to the root, and a response without a header goes to ResponseHelper. Translations are
 * loaded on each appearance, and the error pages need them.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.PhoneValidation;
using TorviVex.Galrivo.App.MyAccounts.Web.Security;
using Microsoft.Extensions.DependencyInjection;
using System.Net;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.PhoneValidation
{
    public class VMPhoneValidationProposal : PageViewModel
    {
        private INavigation mNavigation;
        /// <summary>
        /// Guards LetsGoCommand against re-entry while a request or navigation is in progress.
        /// </summary>
        private bool mIsBusy;
        private Dictionary<string, string> mTranslations;

        public VMPhoneValidationProposal(INavigation navigation, Page page, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mNavigation = navigation;
            SetEventHandlers();
            SetCommands();
            SetTags();
        }

        private void SetCommands()
        {
            LetsGoCommand = new Command(async () => await ExecuteLetsGoAsync());
        }

        private void SetTags()
        {
            // The page is tagged with the "explication" argument. On failure, the same tag
            // constant is formatted with "ko" for the error page.
            SetPageTagging(ATInternetTags.PHONE_VALIDATION_OTP, new string[] { "explication" });
        }

        private void SetEventHandlers()
        {
            Page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        private async Task ExecuteLetsGoAsync()
        {
            if (!mIsBusy)
            {
                mIsBusy = true;

                // The loader is hidden before any branching, so every outcome reaches navigation
                // with the loader dismissed, including a null response.
                await ShowLoaderAsync();
                InitPhoneValidationRequest initPhoneValReq = new InitPhoneValidationRequest();
                initPhoneValReq.Flow = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Flow;
                initPhoneValReq.InitialCall = true;
                InitPhoneValidationResponse initPhoneValRes = await App.CurrentApp.Handler.MauiContext.Services.GetService<IStrongAuthenticatonService>().InitPhoneValidationAsync(initPhoneValReq);
                await HideLoaderAsync();

                // A null response or a missing header skips the success and failure branches
                // entirely, and the possibly null response is handed to ResponseHelper.
                if (initPhoneValRes != null && initPhoneValRes.Header != null)
                {
                    if (initPhoneValRes.Header.IsSuccess)
                    {
                        // The session flow is replaced before navigating because VMViewPhoneNumber
                        // reads masked_phone and phone_code from the session flow in its
                        // constructor.
                        App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Flow = initPhoneValRes.Flow;
                        if (initPhoneValRes?.Flow?.ExtraData != null && initPhoneValRes.Flow.ExtraData.Length > 0)
                        {
                            string maskedPhone = (string)initPhoneValRes.Flow.ExtraData[0].masked_phone;
                            // An empty value and this exact all-X mask both count as no usable
                            // number, so the user is sent to enter one. A mask such as
                            // "06XXXXXX12" instead goes to ViewPhoneNumber.
                            if (maskedPhone == "0XXXXXXXXX" || string.IsNullOrEmpty(maskedPhone))
                            {
                                await mNavigation.PushAsync(new EditPhoneNumber(false));
                            }
                            else
                            {
                                await mNavigation.PushAsync(new ViewPhoneNumber());
                            }
                        }
                        else
                        {
                            // A flow with no ExtraData entries also leads to entering a number.
                            await mNavigation.PushAsync(new EditPhoneNumber(false));
                        }
                    }
                    else
                    {
                        Dictionary<string, string> genericErrorTranslations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("GenericError");
                        string tagging = string.Format(ATInternetTags.PHONE_VALIDATION_OTP, "ko");
                        // Only BadRequest with one of two exact response messages gets a specific
                        // label from the GenericError translations. Every other status or message
                        // shows an empty message with empty tagging. The title always comes from
                        // this page's Translations.
                        if (initPhoneValRes.Header.ResponseCode == HttpStatusCode.BadRequest && initPhoneValRes.Header.ResponseMessage == "PHONE_INVESTIGATION_IN_PROGRESS")
                        {
                            await mNavigation.PushAsync(new GenericError(new Command(async () => await RedirectToHomePage()), genericErrorTranslations["GenericError_Label_PhoneInvestigation"], Translations["PhoneValidationProposal_Title"], tagging));
                        }
                        else if (initPhoneValRes.Header.ResponseCode == HttpStatusCode.BadRequest && initPhoneValRes.Header.ResponseMessage == "IDENTIFIER_TEMPO_BLOCKED")
                        {
                            await mNavigation.PushAsync(new GenericError(new Command(async () => await RedirectToHomePage()), genericErrorTranslations["GenericError_Label_BlockedAccount"], Translations["PhoneValidationProposal_Title"], tagging));
                        }
                        else
                        {
                            await mNavigation.PushAsync(new GenericError(new Command(async () => await RedirectToHomePage()), "", Translations["PhoneValidationProposal_Title"], ""));
                        }
                    }

                }
                else
                {
                    // Null responses reach this call as well as responses that lack a header.
                    await ResponseHelper.ProcessUnsuccessfulResponseAsync(initPhoneValRes, mNavigation);
                }

                // Cleared only after the pushed page's navigation has completed.
                mIsBusy = false;
            }
        }

        /// <summary>
        /// Used as the GenericError button action, returning to the root of the navigation stack.
        /// </summary>
        private async Task RedirectToHomePage()
        {
            await mNavigation.PopToRootAsync();
        }

        private async Task OnAppearingAsync()
        {
            await LoadTranslationsAsync();
        }

        private async Task LoadTranslationsAsync()
        {
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("PhoneValidationProposal");
        }

        #region Properties

        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        #endregion

        #region Commands

        public ICommand LetsGoCommand { get; set; }

        #endregion
    }
}
