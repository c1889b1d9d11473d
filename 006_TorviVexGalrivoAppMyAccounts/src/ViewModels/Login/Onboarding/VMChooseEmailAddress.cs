/*
 * Drives the onboarding screen where the user picks or changes the email used to sign in. Each
 * time the page appears it loads page text, rebuilds the entry field from Email and sets the
 * button state. Typing copies the field text into Email and re-evaluates the button. When the
 * button is enabled, the choose command checks the email locally, asks the token service for an
 * eligibility check and picks the next page or a popup from the returned code. Most popups read
 * strings from Translations, so the command depends on the Appearing load having completed.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.Onboarding;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.Onboarding
{
    public class VMChooseEmailAddress : PageViewModel
    {
        /// <summary>
        /// A null email is stored as "" so the comparisons with "" in LoadTranslationsAsync see an
        /// empty field rather than null. isChange selects the change-email page tag and keeps the
        /// field editable. authenticationType is only passed on to the login page for eligible
        /// emails.
        /// </summary>
        public VMChooseEmailAddress(Microsoft.Maui.Controls.INavigation navigation, Microsoft.Maui.Controls.Page page, string email, bool isChange, TitleBarDTO titleBarInfo, int authenticationType = 0) : base(navigation, page, titleBarInfo)
        {
            this.Email = email ?? "";
            mNavigation = navigation;
            mAuthenticationType = authenticationType;
            mIsChange = isChange;
            SetEventHandlers();
            SetCommands();
            SetTags();
        }

        #region Attributes

        private Microsoft.Maui.Controls.INavigation mNavigation;

        private int mAuthenticationType;

        private bool mIsChange;
        /// <summary>
        /// Gate read by ExecuteChooseEmailAsync and written only by HandleButtonEnabling, so it
        /// stays false until the page first appears or the text changes.
        /// </summary>
        private bool isChooseButtonEnabled;

        /// <summary>
        /// Null until the first Appearing load finishes; it is indexed directly, so a missing key
        /// raises KeyNotFoundException.
        /// </summary>
        private Dictionary<string, string> mTranslations;

        private string mEmail;

        private Microsoft.Maui.Graphics.Color mChooseButtonColour;

        private VMCustomEntryFieldV2 mVMIdentifierFieldEntry;

        #endregion


        #region Interface properties

        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        public string Email
        {
            get => mEmail;
            set => SetProperty(ref mEmail, value);
        }

        public Microsoft.Maui.Graphics.Color ChooseButtonColour
        {
            get => mChooseButtonColour;
            set => SetProperty(ref mChooseButtonColour, value);
        }

        public VMCustomEntryFieldV2 VMIdentifierFieldEntry
        {
            get => mVMIdentifierFieldEntry;
            set => SetProperty(ref mVMIdentifierFieldEntry, value);
        }

        #endregion


        #region Commands

        public ICommand ChooseEmailCommand { get; set; }

        private void SetCommands()
        {
            // The command has no CanExecute, so it always runs; ExecuteChooseEmailAsync checks
            // isChooseButtonEnabled itself, and only the colour shows the state.
            ChooseEmailCommand = new Command(async () => await ExecuteChooseEmailAsync());
        }

        #endregion

        #region Tags

        private void SetTags()
        {
            // Records an App Center event named by the full type name, then tags the page as a
            // change or a first choice.
            Microsoft.AppCenter.Analytics.Analytics.TrackEvent(this.GetType().FullName);
            if (mIsChange)
                SetPageTagging(ATInternetTags.ONBOARDING_IAD_CHANGE_EMAIL_ADDRESS);
            else
                SetPageTagging(ATInternetTags.ONBOARDING_IAD_CHOOSE_EMAIL_ADDRESS);
        }
        #endregion

        #region Events

        private void SetEventHandlers()
        {
            // Runs on every Appearing, including a return from a pushed page, so the field is
            // rebuilt from the current Email each time.
            Page.Appearing += async (s, e) => await OnAppearingAsync();
        }

        private async System.Threading.Tasks.Task OnAppearingAsync()
        {
            // HandleButtonEnabling runs after the load so that a prefilled email passing
            // IsEmailValid enables the button without any typing.
            await LoadTranslationsAsync();
            HandleButtonEnabling();
        }

        #endregion

        #region Business Logic

        /// <summary>
        /// Does nothing unless the button flag is set. The loader is shown only around the
        /// eligibility request, and the response code then picks the popup or page.
        /// </summary>
        async System.Threading.Tasks.Task ExecuteChooseEmailAsync()
        {
            if (isChooseButtonEnabled)
            {
                // Only the page dictionary is kept in a field, so Global strings are fetched on
                // each press; they supply the upper-cased OK label.
                var globalTranslations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("Global");
                // Repeats the rule HandleButtonEnabling applied, against the current Email.
                if (ValidationOperations.IsEmailValid(Email))
                {
                    await ShowLoaderAsync();
                    var eligibilityReq = new EligibilityCheckRequest()
                    {
                        AuthenticationFactorType = "EML",
                        AuthenticationFactorValue = Email,
                        CheckGoldenRules = false
                    };
                    var eligibilityResponse = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITokenService>().EligibilityCheck(eligibilityReq);
                    // The loader is hidden before any popup or navigation, so it is not left over
                    // a popup.
                    await HideLoaderAsync();

                    // A null response, a missing header or an unsuccessful header all go to the
                    // else branch. A successful code that matches none of the five below leaves
                    // the user on this page with no feedback.
                    if (eligibilityResponse != null && eligibilityResponse.Header != null && eligibilityResponse.Header.IsSuccess)
                    {
                        // PENDING and NOT_ELIGIBLE share the generic choose-email popup and an
                        // error page tag; the popup gets an empty second label and no command.
                        if (eligibilityResponse.Code == "PENDING" || eligibilityResponse.Code == "NOT_ELIGIBLE")
                        {
                            SetPageTagging(ATInternetTags.ONBOARDING_IAD_CHOOSE_EMAIL_ADDRESS_ERROR);
                            await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>()
                                .ConfirmDialogPopup(mNavigation, new VMConfirmDialog(Translations["OnboardingChooseEmail_Popup_Title"],
                                    Translations["OnboardingChooseEmail_Popup_Text"],
                                    globalTranslations["OKButton"].ToUpper(), "", null));
                        }
                        else if (eligibilityResponse.Code == "NOT_EXISTING")
                        {
                            // Same destination as the NOT_VERIFIED_EMAIL popup command.
                            await mNavigation.PushAsync(new OnboardingChoosePasswordStep1(Email));
                        }
                        else if (eligibilityResponse.Code == "ELIGIBLE")
                        {
                            // The authentication type and change flag are carried to the login
                            // page.
                            await mNavigation.PushAsync(new OnboardingEmailLogin3x4x(Email, mAuthenticationType, mIsChange));
                        }
                        else if (eligibilityResponse.Code == "NOT_VERIFIED_EMAIL")
                        {
                            // The command handed to the popup runs ExecuteNextStepAsync, which
                            // pushes the password page; this method does not navigate in this
                            // case.
                            await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ConfirmDialogPopup(
                                mNavigation, new VMConfirmDialog("", Translations["OnboardingNotVerifiedEmail_Popup_Text"], 
                                Translations["OnboardingNotVerifiedEmail_Popup_OK"], Translations["OnboardingNotVerifiedEmail_Popup_Back"], 
                                new Command(async () => await ExecuteNextStepAsync())));
                        }
                        else if (eligibilityResponse.Code == "INVALID_EMAIL")
                        {
                            await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ConfirmDialogPopup(mNavigation,
                          new VMConfirmDialog(Translations["OnboardingInvalidEmail_Popup_Title"], Translations["OnboardingInvalidEmail_Popup_Text"],
                              globalTranslations["OKButton"].ToUpper(), "", null));
                        }

                    }
                    else
                    {
                        // The current user id is read first so that the Login fallback page opens
                        // with it; it is null when no user is set.
                        var identifier = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentUser?.Id;
                        
                        // ResponseHelper handles the failed response with empty title and text
                        // arguments; the command it receives pushes the Login page.
                        await ResponseHelper.ProcessUnsuccessfulIsaacResponseAsync(eligibilityResponse, mNavigation, "", "",
                            new Command(async () => await mNavigation.PushAsync(new Views.Login.Login(identifier))));
                    }
                }
                else
                {
                    // Reached when the flag is set but Email fails IsEmailValid; shows the same
                    // popup as PENDING.
                    await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ConfirmDialogPopup(mNavigation,
                  new VMConfirmDialog(Translations["OnboardingChooseEmail_Popup_Title"], Translations["OnboardingChooseEmail_Popup_Text"],
                      globalTranslations["OKButton"].ToUpper(), "", null));
                }
            }
        }
        

        /// <summary>
        /// Uses Email as it is when the popup command runs.
        /// </summary>
        async System.Threading.Tasks.Task ExecuteNextStepAsync()
        {
            await mNavigation.PushAsync(new OnboardingChoosePasswordStep1(Email));
        }

        /// <summary>
        /// With a prefilled email and no change, the field is disabled, borderless and shows an
        /// edit button. With mIsChange or an empty email, it is enabled with a solid border and no
        /// button. Any exception, such as a missing key, is caught, which can leave Translations
        /// set while the field is not replaced.
        /// </summary>
        async System.Threading.Tasks.Task LoadTranslationsAsync()
        {
            try
            { 
                var translationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();
                Translations = await translationService.GetPageTranslationsDictionaryAsync("OnboardingChooseEmail");

                VMIdentifierFieldEntry = new VMCustomEntryFieldV2()
                {
                    Text = Email,
                    Title = Translations["OnboardingChooseEmail_Placeholder_Email"],
                    LineType = mIsChange || Email == "" ? Controls.BorderStyle.Solid : Controls.BorderStyle.None,
                    ShowButton = !mIsChange && Email != "",
                    EntryChangedCommand = new Command(() => { UpdateEmail(); }),
                    IconTappedCommand = new Command(() => { EditEmail(); }),
                    IsEnabled = mIsChange || Email == "",
                    IsPasswordToggle = false,
                };
            }
            catch (Exception ex)
            {
                // The message is kept only in this local, so the exception does not reach the
                // Appearing handler.
                string errorCatched = ex.Message;
            }
        }

        /// <summary>
        /// Clears both the field and Email, then switches the field to the editable look; TapLabel
        /// is executed with a null parameter.
        /// </summary>
        public void EditEmail()
        {
            VMIdentifierFieldEntry.Text = "";
            Email = "";
            VMIdentifierFieldEntry.IsEnabled = true;
            VMIdentifierFieldEntry.ShowButton = false;
            VMIdentifierFieldEntry.LineType = Controls.BorderStyle.Solid;
            VMIdentifierFieldEntry.TapLabel.Execute(null);
        }
        public void UpdateEmail()
        {
            // A null field (before the first Appearing) or null text yields "", so Email is not
            // set to null here.
            Email = VMIdentifierFieldEntry?.Text ?? "";
            HandleButtonEnabling();
        }

        /// <summary>
        /// The colour and the flag change together, so the button's look matches whether the
        /// command acts. Colours are looked up by resource key, and the cast fails if the resource
        /// is not a Color.
        /// </summary>
        private void HandleButtonEnabling()
        {
            if (ValidationOperations.IsEmailValid(Email))
            {
                ChooseButtonColour = (Color)Application.Current.Resources["brightOlive"]; isChooseButtonEnabled = true;
            }
            else
            {
                ChooseButtonColour = (Color)Application.Current.Resources["pinkishGrey"]; isChooseButtonEnabled = false;
            }
        }

        #endregion
    }
}
