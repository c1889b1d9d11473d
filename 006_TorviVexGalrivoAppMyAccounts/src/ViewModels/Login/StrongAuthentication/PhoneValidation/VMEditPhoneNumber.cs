/*
 * Backs the page where a user enters the phone number to validate during strong authentication. It
 * offers a country-code picker, a free area-code entry for the "Autre" choice and a Validate
 * command. Text typed into the entry view models flows into ChosenPhoneNumber and ChosenAreaCode.
 * Each change of the number or the code, and each area-code edit, reruns HandleButtonEnabling,
 * which sets the length limit for that code and decides whether Validate is enabled. Validate
 * sends an init request and then a complete request, storing each returned flow in the session
 * service, and ends on the next step or on an error page whose button pops to the root page.
 */
using System;
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Security;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.PIN;
using TorviVex.Galrivo.App.MyAccounts.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Views.Common;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using System.Linq;
using System.Net;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Devices;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.PhoneValidation
{
    public class VMEditPhoneNumber : PageViewModel
    {
        private Microsoft.Maui.Controls.INavigation mNavigation;
        private ISessionService mSessionService;
        /// <summary>
        /// Chooses the tracking label: "modification" when true, "saisie" otherwise.
        /// </summary>
        private bool mComingFromView;
        /// <summary>
        /// Set while a validation is running so that a second tap returns early; cleared at the end
        /// of ExecuteValidateAsync.
        /// </summary>
        private bool mIsBusy;

        private Dictionary<string, string> mTranslations;

        /// <summary>
        /// Holds an entry of AreaCodePrefixes, including "Autre". It drives area-code visibility,
        /// the leading "0", the length limit and the enabling rules.
        /// </summary>
        private string mChosenPhoneCode;
        private string mChosenPhoneNumber;

        private Color mValidateButtonColor;
        private bool mIsValidateEnabled;

        /// <summary>
        /// Read only when the code is "Autre", where it replaces ChosenPhoneCode as the code sent
        /// in the init request.
        /// </summary>
        private string mChosenAreaCode;
        private bool mIsAreaCodeVisible;
        private List<string> mAreaCodePrefixes;

        /// <summary>
        /// Area-code entry; the ChosenPhoneCode setter replaces it with a new instance each time
        /// "Autre" is chosen.
        /// </summary>
        private VMCustomEntryFieldV2 mVMEntryAreaCodeEditing;
        private VMCustomEntryFieldV2 mVMEntryEditing;

        private GridLength mAreaCodeColumnWidth;

        private Color mBorderColor;
        private Color mPlaceholderColor;
        private ICommand mChangeBorderColorCommand;
        /// <summary>
        /// True for codes whose number gets a "0" prepended on validation, which is every code
        /// except "+39" and "Autre".
        /// </summary>
        private bool mIs0Visible;

        private int mMaxPhoneEntryLength;

        private Thickness mPhoneEntryMargin;

        /// <summary>
        /// The base is expected to expose the given page as Page, since SetEventHandlers subscribes
        /// to its Appearing event. The session service resolved here supplies and receives the flow
        /// for both requests.
        /// </summary>
        public VMEditPhoneNumber(INavigation navigation, Page page, bool comingFromView, TitleBarDTO titleBarInfo)
            : base(navigation, page, titleBarInfo)
        {
            mNavigation = navigation;
            mComingFromView = comingFromView;
            mSessionService = ((App)App.Current).Handler.MauiContext.Services.GetService<ISessionService>();

            // The implicit double-to-GridLength conversion gives a 20-unit absolute column, the
            // width the ChosenPhoneCode setter also uses whenever the area-code entry is hidden.
            AreaCodeColumnWidth = 20;
            MaxPhoneEntryLength = 14;

            SetEventHandlers();
            SetCommands();
            SetTags();

            AreaCodePrefixes = new List<string> { "+32", "+33", "+34", "+39", "+49", "+262", "+590", "+594", "+596", "+687", "Autre" };

            // The backing field is still null at this point, so this branch runs. Assigning "+33"
            // goes through the setter: it hides the area-code column, sets Is0Visible and runs
            // HandleButtonEnabling, which sets the limit to 9 and leaves Validate off because the
            // number is still null.
            if (string.IsNullOrEmpty(ChosenPhoneCode))
            {
                ChosenPhoneCode = "+33";

                // Repeats the margin that Is0Visible = true already set, for Android and for the
                // other platforms.
                if (DeviceInfo.Platform == DevicePlatform.Android)
                {
                    PhoneEntryMargin = new Thickness(-30, -23, 0, 0);
                }
                else
                {
                    PhoneEntryMargin = new Thickness(-35, -22, 0, 0);
                }
            }
            else if (!ChosenPhoneCode.StartsWith("+"))
            {
                ChosenPhoneCode = "+" + ChosenPhoneCode;
            }

            // For "+33" this sets the flag to true again, which reapplies the same margin.
            if (ChosenPhoneCode != "+39" && ChosenPhoneCode != "Autre")
            {
                Is0Visible = true;
            }

            BorderColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"];
            PlaceholderColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["warmGrey"];

            // ChosenAreaCode is set first, then ChosenPhoneNumber, whose setter rechecks the
            // button: with "+33" and length 0, Validate stays disabled. From here on the number is
            // non-null, which the "+39", "Autre" and fallback branches of HandleButtonEnabling
            // need, because they read Length without a null check.
            ChosenPhoneNumber = ChosenAreaCode = "";

            // Each edit of the area code runs UpdateAreaCode, so the "Autre" rules are checked
            // again.
            VMEntryAreaCodeEditing = new VMCustomEntryFieldV2
            {
                Text = ChosenAreaCode,
                EntryChangedCommand = new Command(() =>
                {
                    UpdateAreaCode();
                }),
                Keyboard = Keyboard.Numeric,
            };

            // The entry's own borders are transparent. Its text reaches ChosenPhoneNumber through
            // the TextHasChanged handler, and focus changes recolour BorderColor and
            // PlaceholderColor. MaxEntryLength stays 14 here, apart from MaxPhoneEntryLength,
            // which changes with the code.
            VMEntryEditing = new VMCustomEntryFieldV2
            {
                EntryChangedCommand = new Command(() =>
                {
                    ExecuteChangeBorderColorCommand();
                }),
                Keyboard = Keyboard.Numeric,
                ControlPadding = new Thickness(20, 0, 0, 0),
                BorderColor = Colors.Transparent,
                BorderColorFocused = Colors.Transparent,
                BorderColorDefault = Colors.Transparent,
                MaxEntryLength = 14
            };

            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                VMEntryEditing.ControlMargin = new Thickness(15, 30, 0, 0);
            }

            // Subscribed after VMEntryEditing is assigned, because both handlers read that
            // property.
            VMEntryEditing.TextHasChanged += VMEntryEditing_TextHasChanged;
            VMEntryEditing.FocusedChanged += VMEntryEditing_FocusedChanged;
        }

        /// <summary>
        /// Assigning through the setter also runs HandleButtonEnabling, so every keystroke rechecks
        /// whether Validate may be enabled.
        /// </summary>
        private void VMEntryEditing_TextHasChanged(object sender, EventArgs e)
        {
            ChosenPhoneNumber = VMEntryEditing.Text;
        }

        private void VMEntryEditing_FocusedChanged(object sender, EventArgs e)
        {
            ExecuteChangeBorderColorCommand();
        }

        #region Commands

        private void SetCommands()
        {
            ValidateCommand = new Command(async () =>
            {
                await ExecuteValidateAsync();
            });

            // The command parameter is ignored; the colour depends only on the entry's own focus
            // flag.
            ChangeBorderColorCommand = new Command((isFocused) =>
            {
                ExecuteChangeBorderColorCommand();
            });
        }


        #endregion

        #region Tags

        private void SetTags()
        {
            string comingFrom = mComingFromView ? "modification" : "saisie";

            SetPageTagging(ATInternetTags.PHONE_VALIDATION_OTP, comingFrom);
        }

        #endregion

        #region Event Handlers

        private void SetEventHandlers()
        {
            // Translations load on every Appearing and not in the constructor, so Translations
            // stays null until the first load completes.
            Page.Appearing += async (s, e) => await OnAppearingAsync();
        }

        #endregion

        #region Command Implementations

        /// <summary>
        /// Does nothing while Validate is disabled or a run is already in progress. Steps: init
        /// request, store the returned flow, complete request, store that flow, then navigate. The
        /// loader is hidden on every path that returns without an exception.
        /// </summary>
        private async Task ExecuteValidateAsync()
        {
            if (IsValidateEnabled)
            {
                if (mIsBusy)
                {
                    return;
                }

                mIsBusy = true;

                await ShowLoaderAsync();

                var strongAuthService = ((App)App.Current).Handler.MauiContext.Services.GetService<IStrongAuthenticatonService>();

                // "+33" with "612345678" sends "0612345678" and "+33". "+39" sends the number as
                // typed with "+39". "Autre" with area code "+41" sends the number as typed and
                // "+41".
                InitPhoneValidationRequest initPhoneValReq = new InitPhoneValidationRequest()
                {
                    Flow = mSessionService.Flow,
                    SecurePhoneNumber = ChosenPhoneCode == "+39" || ChosenPhoneCode == "Autre" ? ChosenPhoneNumber : "0" + ChosenPhoneNumber,
                    SecurePhoneCode = ChosenPhoneCode == "Autre" ? ChosenAreaCode : ChosenPhoneCode,
                    DeviceType = DeviceInfo.Idiom == DeviceIdiom.Phone ? "mobile" : "tablet"
                };

                var initPhoneValRes = await strongAuthService.InitPhoneValidationAsync(initPhoneValReq);

                if (initPhoneValRes != null && initPhoneValRes.Header != null)
                {
                    if (initPhoneValRes.Header.IsSuccess)
                    {
                        // The session flow is replaced before the complete request, which is built
                        // from the same returned flow.
                        mSessionService.Flow = initPhoneValRes.Flow;

                        CompleteAuthenticationResponse completeRes = await strongAuthService.CompleteAutheneticationAsync(new CompleteAuthenticationRequest
                        {
                            StepType = initPhoneValRes.Flow.Steps.FirstOrDefault(s => s.Status == "TODO" && s.Action == "COMPLETE")?.Type,
                            Flow = initPhoneValRes.Flow
                        });

                        // The loader is hidden before any branch below navigates.
                        await HideLoaderAsync();

                        if (completeRes?.Header != null)
                        {
                            // The "ko" tag goes on the investigation and pending error pages; the
                            // generic error page below gets an empty tag.
                            var pageTag = string.Format(ATInternetTags.PHONE_VALIDATION_OTP, "ko");

                            if (completeRes.Header.IsSuccess)
                            {
                                mSessionService.Flow = completeRes.Flow;

                                // The status is "" when the flow has no "PHONE_VALIDATION" step,
                                // which leads to the error branch with empty content.
                                var status = completeRes.Flow.Steps.FirstOrDefault(s => s.Type == "PHONE_VALIDATION")?.Status ?? "";

                                if (status == "DONE")
                                {
                                    await StrongAuthHelper.GoToNextStep(mNavigation, false, "");
                                }
                                else
                                {
                                    var dictionaryGenericError = await ((App)App.Current).Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("GenericError");

                                    // A "PENDING" status shows the investigation message; any
                                    // other status that is not "DONE" shows an error page with
                                    // empty content.
                                    var errorContent = status == "PENDING" ? dictionaryGenericError["GenericError_Label_PhoneInvestigation"] : "";

                                    await mNavigation.PushAsync(new GenericError(new Command(async () =>
                                    {
                                        await RedirectToHomePage();
                                    }), errorContent, Translations["ViewAndEditPhoneNumber_Title"], pageTag, null));
                                }
                            }
                            else
                            {
                                // Rejections the server reports as BadRequest with one of these
                                // messages all show the same investigation message.
                                string[] errorTypes = { "PHONE_INVESTIGATION", "PHONE_REJECTED_KO", "PHONE_REJECTED_NOK" };

                                if (completeRes.Header.ResponseCode == HttpStatusCode.BadRequest
                                    && errorTypes.Contains(completeRes.Header.ResponseMessage))
                                {
                                    var dictionaryGenericError = await ((App)App.Current).Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("GenericError");

                                    await mNavigation.PushAsync(new GenericError(new Command(async () =>
                                    {
                                        await RedirectToHomePage();
                                    }), dictionaryGenericError["GenericError_Label_PhoneInvestigation"], Translations["ViewAndEditPhoneNumber_Title"], pageTag, null));
                                }
                                else
                                {
                                    // Any other failed completion shows the generic error page
                                    // with no message and no tag.
                                    await mNavigation.PushAsync(new GenericError(new Command(async () =>
                                    {
                                        await RedirectToHomePage();
                                    }), "", Translations["ViewAndEditPhoneNumber_Title"], "", null));
                                }
                            }
                        }
                        else
                        {
                            // Reached when the complete response or its header is null; the loader
                            // is already hidden.
                            await ResponseHelper.ProcessUnsuccessfulResponseAsync(completeRes, mNavigation, "", "");
                        }
                    }
                    else
                    {
                        // The init request failed. Two BadRequest messages get their own text and
                        // any other failure gets the generic page.
                        await HideLoaderAsync();

                        var dictionaryGenericError = await ((App)App.Current).Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("GenericError");

                        var pageTag = string.Format(ATInternetTags.PHONE_VALIDATION_OTP, "ko");

                        if (initPhoneValRes.Header.ResponseCode == HttpStatusCode.BadRequest
                            && initPhoneValRes.Header.ResponseMessage == "PHONE_INVESTIGATION_IN_PROGRESS")
                        {
                            await mNavigation.PushAsync(new GenericError(new Command(async () =>
                           {
                               await RedirectToHomePage();
                           }), dictionaryGenericError["GenericError_Label_PhoneInvestigation"], Translations["ViewAndEditPhoneNumber_Title"], pageTag, null));
                        }
                        else if (initPhoneValRes.Header.ResponseCode == HttpStatusCode.BadRequest
                            && initPhoneValRes.Header.ResponseMessage == "IDENTIFIER_TEMPO_BLOCKED")
                        {
                            await mNavigation.PushAsync(new GenericError(new Command(async () =>
                            {
                                await RedirectToHomePage();
                            }), dictionaryGenericError["GenericError_Label_BlockedAccount"], Translations["ViewAndEditPhoneNumber_Title"], pageTag, null));
                        }
                        else
                        {
                            await mNavigation.PushAsync(new GenericError(new Command(async () =>
                            {
                                await RedirectToHomePage();
                            }), "", Translations["ViewAndEditPhoneNumber_Title"], "", null));
                        }
                    }
                }
                else
                {
                    // Reached only when the init response or its header is null.
                    await HideLoaderAsync();

                    await ResponseHelper.ProcessUnsuccessfulResponseAsync(initPhoneValRes, mNavigation, "", "");
                }

                // Not reached if an awaited call throws, because no try/finally surrounds the run.
                mIsBusy = false;
            }
        }

        /// <summary>
        /// The button of every error page pushed by ExecuteValidateAsync runs this and returns to
        /// the root page.
        /// </summary>
        private async Task RedirectToHomePage()
        {
            await mNavigation.PopToRootAsync();
        }

        /// <summary>
        /// Focused gives "brightOlive" for both colours; unfocused restores "pinkishGrey" for the
        /// border and "warmGrey" for the placeholder, the same pair the constructor starts with.
        /// </summary>
        private void ExecuteChangeBorderColorCommand()
        {
            if (VMEntryEditing.mIsFocused)
            {
                BorderColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["brightOlive"];
                PlaceholderColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["brightOlive"];
            }
            else
            {
                BorderColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"];
                PlaceholderColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["warmGrey"];
            }
        }

        private async Task OnAppearingAsync()
        {
            await LoadTranslationsAsync();
        }

        /// <summary>
        /// Replaces the whole dictionary. ExecuteValidateAsync reads "ViewAndEditPhoneNumber_Title"
        /// from it when building error pages.
        /// </summary>
        private async Task LoadTranslationsAsync()
        {
            Translations = await ((App)App.Current).Handler.MauiContext.Services.GetService<ITranslationService>()
                .GetPageTranslationsDictionaryAsync("ViewAndEditPhoneNumber");
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The ChosenAreaCode setter does not recheck the button, so area-code edits reach
        /// HandleButtonEnabling only through here. Null entry text becomes "".
        /// </summary>
        private void UpdateAreaCode()
        {
            ChosenAreaCode = VMEntryAreaCodeEditing?.Text ?? "";

            HandleButtonEnabling();
        }

        /// <summary>
        /// Sets MaxPhoneEntryLength and the Validate state together from the current code, number
        /// and area code. The button turns "brightOlive" and enabled when the rule for the code
        /// passes, and "pinkishGrey" and disabled otherwise.
        /// </summary>
        private void HandleButtonEnabling()
        {
            var shouldEnable = false;

            if (string.IsNullOrEmpty(ChosenPhoneCode))
            {
                shouldEnable = false;
                MaxPhoneEntryLength = 14;
            }
            else if (ChosenPhoneCode == "+33")
            {
                // Only 9-digit mobile numbers count: "612345678" enables Validate, while
                // "512345678" or "61234567" do not. The "0" is prepended later in the request.
                MaxPhoneEntryLength = 9;

                if (ChosenPhoneNumber != null && ChosenPhoneNumber.Length == 9
                    && (ChosenPhoneNumber.StartsWith("6") || ChosenPhoneNumber.StartsWith("7")))
                {
                    shouldEnable = true;
                }
            }
            else if (ChosenPhoneCode == "+39")
            {
                // Any number of at least one digit passes; no "0" is prepended for this code.
                MaxPhoneEntryLength = 15;

                if (ChosenPhoneNumber.Length >= 1)
                {
                    shouldEnable = true;
                }
            }
            else if (ChosenPhoneCode == "Autre")
            {
                // Examples for the rule below: "+41" passes (3 characters with "+") and "41"
                // passes (2 without). "+" alone and "4112" fail.
                MaxPhoneEntryLength = 15;

                // The number needs 1 to 15 digits. With "+" the area code must be 2 to 4
                // characters; without "+" 1 to 3 characters.
                if (ChosenAreaCode != null
                    && ChosenPhoneNumber.Length >= 1 && ChosenPhoneNumber.Length <= 15
                    && ((ChosenAreaCode.StartsWith("+") && ChosenAreaCode.Length > 1 && ChosenAreaCode.Length <= 4)
                        || (!ChosenAreaCode.StartsWith("+") && ChosenAreaCode.Length >= 1 && ChosenAreaCode.Length < 4)))
                {
                    shouldEnable = true;
                }
            }
            else
            {
                // Covers every listed prefix other than "+33" and "+39", such as "+32" or "+262":
                // any non-empty number passes.
                MaxPhoneEntryLength = 14;

                if (ChosenPhoneNumber.Length >= 1)
                {
                    shouldEnable = true;
                }
            }

            if (shouldEnable)
            {
                ValidateButtonColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["brightOlive"];
                IsValidateEnabled = true;
            }
            else
            {
                ValidateButtonColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"];
                IsValidateEnabled = false;
            }
        }
        #endregion

        #region Properties

        // Dictionary:
        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            set
            {
                SetProperty(ref mTranslations, value); // Notifies any UI elements that are bound to this property to update.
            }
        }

        public Thickness PhoneEntryMargin
        {
            get { return mPhoneEntryMargin; }
            set
            {
                SetProperty(ref mPhoneEntryMargin, value);
            }
        }

        /// <summary>
        /// Every assignment updates area-code visibility, column width, the "0" marker and the
        /// button state, in that order.
        /// </summary>
        public string ChosenPhoneCode
        {
            get { return mChosenPhoneCode; }
            set
            {
                SetProperty(ref mChosenPhoneCode, value);

                IsAreaCodeVisible = value == "Autre";

                if (IsAreaCodeVisible)
                {
                    // Each "Autre" choice builds a new entry view model and sets its text to "+".
                    // This setter does not change ChosenAreaCode; only UpdateAreaCode does.
                    VMEntryAreaCodeEditing = new VMCustomEntryFieldV2
                    {
                        Text = ChosenAreaCode,
                        EntryChangedCommand = new Command(() =>
                        {
                            UpdateAreaCode();
                        }),
                        Keyboard = Keyboard.Numeric,
                    };

                    VMEntryAreaCodeEditing.Text = "+";

                    // 80 units leaves room for the area-code entry; 20 matches the constructor's
                    // starting width.
                    AreaCodeColumnWidth = new GridLength(80);
                }
                else
                {
                    AreaCodeColumnWidth = new GridLength(20);
                }

                // Same rule as the "0" prepended in the init request: hidden only for "Autre" and
                // "+39".
                Is0Visible = value != "Autre" && value != "+39";

                HandleButtonEnabling();
            }
        }

        public string ChosenPhoneNumber
        {
            get { return mChosenPhoneNumber; }
            set
            {
                SetProperty(ref mChosenPhoneNumber, value);

                HandleButtonEnabling();
            }
        }

        /// <summary>
        /// Setting this alone does not recheck the button; UpdateAreaCode calls
        /// HandleButtonEnabling after setting it.
        /// </summary>
        public string ChosenAreaCode
        {
            get { return mChosenAreaCode; }
            set
            {
                SetProperty(ref mChosenAreaCode, value);
            }
        }

        public bool IsAreaCodeVisible
        {
            get { return mIsAreaCodeVisible; }
            set
            {
                SetProperty(ref mIsAreaCodeVisible, value);
            }
        }

        /// <summary>
        /// The margin is set before the flag. On Android, hiding the "0" drops the -30 left offset
        /// to 0; on other platforms the margin is the same either way.
        /// </summary>
        public bool Is0Visible
        {
            get { return mIs0Visible; }
            set
            {
                if (value)
                {
                    if (DeviceInfo.Platform == DevicePlatform.Android)
                    {
                        PhoneEntryMargin = new Thickness(-30, -23, 0, 0);
                    }
                    else
                    {
                        PhoneEntryMargin = new Thickness(-35, -22, 0, 0);
                    }
                }
                else
                {
                    if (DeviceInfo.Platform == DevicePlatform.Android)
                    {
                        PhoneEntryMargin = new Thickness(0, -23, 0, 0);
                    }
                    else
                    {
                        PhoneEntryMargin = new Thickness(-35, -22, 0, 0);
                    }
                }

                SetProperty(ref mIs0Visible, value);
            }
        }

        public Color ValidateButtonColor
        {
            get { return mValidateButtonColor; }
            set
            {
                SetProperty(ref mValidateButtonColor, value);
            }
        }

        public bool IsValidateEnabled
        {
            get { return mIsValidateEnabled; }
            set
            {
                SetProperty(ref mIsValidateEnabled, value);
            }
        }

        public List<string> AreaCodePrefixes
        {
            get { return mAreaCodePrefixes; }
            set
            {
                SetProperty(ref mAreaCodePrefixes, value);
            }
        }

        public VMCustomEntryFieldV2 VMEntryAreaCodeEditing
        {
            get { return mVMEntryAreaCodeEditing; }
            set
            {
                SetProperty(ref mVMEntryAreaCodeEditing, value);
            }
        }

        public VMCustomEntryFieldV2 VMEntryEditing
        {
            get { return mVMEntryEditing; }
            set
            {
                SetProperty(ref mVMEntryEditing, value);
            }
        }

        public GridLength AreaCodeColumnWidth
        {
            get { return mAreaCodeColumnWidth; }
            set
            {
                SetProperty(ref mAreaCodeColumnWidth, value);
            }
        }

        public Color BorderColor
        {
            get { return mBorderColor; }
            set { SetProperty(ref mBorderColor, value); }
        }

        public Color PlaceholderColor
        {
            get { return mPlaceholderColor; }
            set { SetProperty(ref mPlaceholderColor, value); }
        }

        /// <summary>
        /// 9 for "+33", 15 for "+39" and "Autre", and 14 for other codes or when no code is set.
        /// </summary>
        public int MaxPhoneEntryLength
        {
            get { return mMaxPhoneEntryLength; }
            set { SetProperty(ref mMaxPhoneEntryLength, value); }
        }

        // Commands:
        public new ICommand ValidateCommand { get; set; }

        public ICommand ChangeBorderColorCommand
        {
            get { return mChangeBorderColorCommand; }
            set { SetProperty(ref mChangeBorderColorCommand, value); }
        }

        #endregion
    }
}
