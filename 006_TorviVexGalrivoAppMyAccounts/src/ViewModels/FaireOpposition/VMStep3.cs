/*
 * Drives a card stop-order screen. The user answers two questions: was the card lost or stolen,
 * and was its secret code kept with it. The user then confirms and the stop order is registered.
 * Two string-parameter commands from the view set a pair of mutually exclusive flags per question,
 * along with the bound font weights, borders and backgrounds, and unlock Continue once both
 * questions are answered. Continue opens a confirmation popup whose confirm command sends the
 * registration request through the opposition service and, on a successful header, pushes Step4
 * with the returned stop-order id. Page text comes from two translation dictionaries that are
 * reloaded each time the page appears.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Views.FaireOpposition;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Colors;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.CardOptions;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.FaireOpposition
{
    /// <summary>
    /// Answers are kept as plain bools rather than a single value per question. The update methods
    /// set one flag of each pair true and the other false, so at most one of
    /// IsCardLost/IsCardStolen and at most one of IsSecretCodeWithCard/IsSecretCodeNotWithCard is
    /// true at any time.
    /// </summary>
    public class VMStep3 : PageViewModel
    {
        /// <summary>
        /// Card chosen before this screen. Its category code and public representation fill the
        /// popup text, and its stop-order links supply the guid sent with the registration request.
        /// </summary>
        Card mSelectedCard;
        /// <summary>
        /// Sent as the request's Birthdate, formatted day/month/year; for example, 5 March 1990
        /// becomes "05/03/1990".
        /// </summary>
        DateTime mDateOfBirth;
        /// <summary>
        /// Both dictionaries stay null until LoadTranslationsAsync runs on the first Appearing, and
        /// ExecuteContinueAsync indexes into them when building the popup.
        /// </summary>
        private Dictionary<string, string> mTranslations;
        private Dictionary<string, string> mGlobalTranslations;

        private Color mContinueButtonBackground;
        /// <summary>
        /// Starts false by default and is set true only by the two update methods. Both
        /// ExecuteContinueAsync and ExecutePopupConfirmAsync check it, so the request cannot go out
        /// before both questions are answered.
        /// </summary>
        private bool mContinueEnabled;

        /// <summary>
        /// Font weight per option: Bold on the chosen option and None on the other of its pair.
        /// Before any choice, all four hold the enum's default value.
        /// </summary>
        private FontAttributes mLost;
        private FontAttributes mStolen;
        private FontAttributes mYes;
        private FontAttributes mNo;

        private bool mIsCardLost;
        private bool mIsCardStolen;
        private bool mIsSecretCodeWithCard;
        private bool mIsSecretCodeNotWithCard;
        /// <summary>
        /// Set true in the constructor and set false as soon as any option of the matching group is
        /// picked; nothing in this class sets them true again.
        /// </summary>
        private bool mIsLostStolenSeperatorVisible;
        private bool mIsSecretCodeSeperatorVisible;
       
        /// <summary>
        /// Chosen option gets brightOlive; its partner, and every option on Appearing, gets
        /// pinkishGrey.
        /// </summary>
        private Color mLossBorderColor;
        private Color mStolenBorderColor;
        private Color mYesBorderColor;
        private Color mNoBorderColor;

        /// <summary>
        /// Chosen option gets beige; its partner, and every option on Appearing, gets white.
        /// </summary>
        private Color mLossBackgroundColor;
        private Color mStolenBackgroundColor;
        private Color mYesBackgroundColor;
        private Color mNoBackgroundColor;

        private VMStepsContainer mVMStepsContainer;

        /// <summary>
        /// Only stores state and wires things up; translations are not loaded here but on the
        /// page's Appearing event.
        /// </summary>
        public VMStep3(INavigation navigation, Page page, Card selectedCard, DateTime dateOfBirth, TitleBarDTO titleBarInfo)
            : base(navigation, page, titleBarInfo)
        {
            mSelectedCard = selectedCard;
            mDateOfBirth = dateOfBirth;

            // BackgroundColors and TextColors are static, so each new instance overwrites the
            // values that every instance and binding reads.
            BackgroundColors = new VMBackgroundColor((Color)Microsoft.Maui.Controls.Application.Current.Resources["beige"], (Color)Microsoft.Maui.Controls.Application.Current.Resources["white"]);
            TextColors = new VMBackgroundColor((Color)Microsoft.Maui.Controls.Application.Current.Resources["brightOlive"], (Color)Microsoft.Maui.Controls.Application.Current.Resources["warmGrey"]);

            // Grey marks the disabled state. It switches to brightOlive in the same step that sets
            // ContinueEnabled.
            ContinueButtonBackground = (Color)Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"];

            IsSecretCodeSeperatorVisible = true;
            IsLostStolenSeperatorVisible = true;

            SetCommands();

            Analytics.TrackEvent(this.GetType().FullName);
            SetPageTagging(ATInternetTags.FAIRE_OPPOSITION_PAGE_3);
            // Must receive the same page the view model is bound to, since its Appearing event
            // triggers the colour reset and the translation load.
            SetEventHandlers(page);

            VMStepsContainer = new VMStepsContainer(3, 4);
        }

        private void SetCommands()
        {
            // The async methods are wrapped in lambdas, so Execute returns to the caller before
            // the awaited work finishes.
            ContinueCommand = new Command(async () => await ExecuteContinueAsync());
            PopupConfirmCommand = new Command(async () => await ExecutePopupConfirmAsync());

            // The parameter is cast to string, so the view must pass strings. Only "lost"/"stolen"
            // and "yes"/"no" change a selection; any other string leaves it as is but still runs
            // the enable check.
            LostStolenValueChangedCommand = new Command<object>((value) => ExecuteUpdateLostStolenValues((string)value));
            SecretCodeValueChangedCommand = new Command<object>((value) => ExecuteUpdateSecretCodeValues((string)value));
        }

        /// <summary>
        /// Handles the lost/stolen question. Picking an option makes it bold, brightOlive-bordered
        /// and beige, and resets its partner to pinkishGrey and white.
        /// </summary>
        private void ExecuteUpdateLostStolenValues(string value)
        {
            if (value == "lost")
            {
                Lost = FontAttributes.Bold;
                Stolen = FontAttributes.None;

                IsCardLost = true;
                IsCardStolen = false;

                StolenBorderColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"];
                LossBorderColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["brightOlive"];

                StolenBackgroundColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["white"];
                LossBackgroundColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["beige"];

                IsLostStolenSeperatorVisible = false;
            }
            else if (value == "stolen")
            {
                Stolen = FontAttributes.Bold;
                Lost = FontAttributes.None;

                IsCardStolen = true;
                IsCardLost = false;

                StolenBorderColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["brightOlive"];
                LossBorderColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"];

                LossBackgroundColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["white"];
                StolenBackgroundColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["beige"];

                IsLostStolenSeperatorVisible = false;
            }

            // Continue unlocks only when both groups have an answer. For example, tapping "stolen"
            // first leaves it grey; a later "yes" or "no" runs the same check in the other method
            // and turns it brightOlive. Once unlocked, switching options keeps it unlocked because
            // one flag per pair stays true.
            if (IsCardLost || IsCardStolen)
            {
                if (IsSecretCodeNotWithCard || IsSecretCodeWithCard)
                {
                    ContinueEnabled = true;
                    ContinueButtonBackground = (Color)Microsoft.Maui.Controls.Application.Current.Resources["brightOlive"];
                }
            }
        }

        /// <summary>
        /// Mirror of ExecuteUpdateLostStolenValues for the secret-code question, with the same
        /// colour and font rules.
        /// </summary>
        private void ExecuteUpdateSecretCodeValues(string value)
        {
            if (value == "yes")
            {
                Yes = FontAttributes.Bold;
                No = FontAttributes.None;

                IsSecretCodeWithCard = true;
                IsSecretCodeNotWithCard = false;

                YesBorderColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["brightOlive"];
                NoBorderColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"];

                YesBackgroundColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["beige"];
                NoBackgroundColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["white"];

                IsSecretCodeSeperatorVisible = false;
            }
            else if (value == "no")
            {
                No = FontAttributes.Bold;
                Yes = FontAttributes.None;

                IsSecretCodeNotWithCard = true;
                IsSecretCodeWithCard = false;

                NoBorderColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["brightOlive"];
                YesBorderColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"];

                YesBackgroundColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["white"];
                NoBackgroundColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["beige"];

                IsSecretCodeSeperatorVisible = false;
            }

            // Repeats the check from the other method so the two questions can be answered in
            // either order.
            if (IsCardLost || IsCardStolen)
            {
                if (IsSecretCodeNotWithCard || IsSecretCodeWithCard)
                {
                    ContinueEnabled = true;
                    ContinueButtonBackground = (Color)Microsoft.Maui.Controls.Application.Current.Resources["brightOlive"];
                }
            }
        }

        /// <summary>
        /// Only opens the confirmation popup; the actual registration runs later through
        /// PopupConfirmCommand.
        /// </summary>
        private async Task ExecuteContinueAsync()
        {
            if (ContinueEnabled)
            {
                // Two separate trackers record the same tap: App Center analytics and the tag
                // tracker resolved from the MAUI service container.
                Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "continuer" } });

                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.FAIRE_OPPOSITION_PAGE_3_EVENT, GestureAction.Navigate, "continuer");

                // Human-readable label for the card's category code, inserted into the popup text
                // below.
                string cardCategoryLabel = CardsHelper.GetLabel(mSelectedCard.CategoryCode);

                // Fills the |CATEGORY_CODE| and |PUBLIC_REPRESENTATION| placeholders in the
                // translated text. For example, "Block |CATEGORY_CODE| ending
                // |PUBLIC_REPRESENTATION|?" becomes "Block <label> ending <representation>?".
                // PopupConfirmCommand is handed to the dialog along with the Global OK and Cancel
                // labels.
                await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ConfirmDialogPopup(Navigation, new VMConfirmDialog(Translations["FaireOppositionStep3_ConfirmPopup_Label_ConfirmPopupTitle"], Translations["FaireOppositionStep3_ConfirmPopup_Label_Information"].Replace("|CATEGORY_CODE|", cardCategoryLabel).Replace("|PUBLIC_REPRESENTATION|", mSelectedCard.PublicRepresentation), GlobalTranslations["OKButton"], GlobalTranslations["CancelButton"], PopupConfirmCommand));
            }
        }

        /// <summary>
        /// Builds and sends the stop-order request, then navigates on success. ContinueEnabled is
        /// checked again because this command is public and can be run apart from the popup.
        /// </summary>
        private async Task ExecutePopupConfirmAsync()
        {
            if (ContinueEnabled)
            {
                Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "pop-up-ok" } });

                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.FAIRE_OPPOSITION_PAGE_3_EVENT, GestureAction.Navigate, "ok");

                // Takes the first link whose Rel is "register_stop_order". If the card, StopOrder
                // or Links is null, or no link matches, the result is null and the method ends
                // without a request or navigation.
                var registerStopOrderLink = mSelectedCard?.StopOrder?.Links?.Where(l => l.Rel == "register_stop_order")?.FirstOrDefault();
                bool isCodePresent;

                // The code counts as present only when "yes" was chosen. Because ContinueEnabled
                // needs one of the pair, false here means "no" was chosen.
                if (IsSecretCodeWithCard)
                    isCodePresent = true;
                else
                    isCodePresent = false;

                // Lost takes priority over stolen; the empty fallback is not reached once
                // ContinueEnabled is true, since that requires one of the two flags.
                var lossTheftFlag = IsCardLost ? "LOSS" : IsCardStolen ? "THEFT" : "";

                if (registerStopOrderLink != null)
                {
                    // The Guid comes from the matched link, not from the card itself, so each
                    // request targets the stop-order resource that the card exposed.
                    var response = await App.CurrentApp.Handler.MauiContext.Services.GetService<IOppositionService>().RegisterStopOrderAsync(new RegisterStopOrderRequest()
                    {
                        Birthdate = mDateOfBirth.ToString("dd/MM/yyyy"),
                        Guid = registerStopOrderLink.Guid,
                        IsCodePresent = isCodePresent,
                        LossTheftFlag = lossTheftFlag
                    });

                    // The response goes through the shared response helper, with navigation passed
                    // in, before the success check below.
                    await ResponseHelper.ProcessResponseAsync(response, Navigation);

                    // Step4 is pushed only when a response came back and its header reports
                    // success, carrying the new stop-order id forward.
                    if (response != null && response.Header.IsSuccess)
                        await Navigation.PushAsync(new Step4(response.StopOrderId));

                    response = null;
                }
            }
        }

        private void SetEventHandlers(Page page)
        {
            // Subscribed once per instance but runs on every appearance, so the colours are reset
            // and the translations are reloaded whenever the page is shown again.
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        /// <summary>
        /// Puts all four options back to the unselected pinkishGrey border and white background.
        /// The selection flags, fonts and Continue state are not touched here.
        /// </summary>
        private async Task OnAppearingAsync()
        {
            StolenBorderColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"];
            LossBorderColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"];
            YesBorderColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"];
            NoBorderColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"];

            StolenBackgroundColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["white"];
            LossBackgroundColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["white"];
            YesBackgroundColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["white"];
            NoBackgroundColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["white"];

            // The loader stays up for both dictionary fetches, which run one after another.
            await ShowLoaderAsync();
            await LoadTranslationsAsync();
            await HideLoaderAsync();
        }

        private async Task LoadTranslationsAsync()
        {
            // Page-specific texts use the "FaireOppositionStep3" key and shared texts, such as the
            // OK/Cancel labels, use "Global". GlobalTranslations is assigned only after the first
            // fetch completes.
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("FaireOppositionStep3");
            GlobalTranslations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("Global");
        }

        #region Properties

        /// <summary>
        /// Bound from the view and indexed by key in ExecuteContinueAsync; replacing the whole
        /// dictionary goes through SetProperty like the other bound values.
        /// </summary>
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

        public Dictionary<string, string> GlobalTranslations
        {
            get
            {
                return mGlobalTranslations;
            }
            set
            {
                SetProperty(ref mGlobalTranslations, value);
            }
        }

        public Color ContinueButtonBackground
        {
            get
            {
                return mContinueButtonBackground;
            }
            set
            {
                SetProperty(ref mContinueButtonBackground, value);
            }
        }

        public bool ContinueEnabled
        {
            get
            {
                return mContinueEnabled;
            }
            set
            {
                SetProperty(ref mContinueEnabled, value);
            }
        }

        /// <summary>
        /// Built in the constructor with the arguments 3 and 4.
        /// </summary>
        public VMStepsContainer VMStepsContainer
        {
            get
            {
                return mVMStepsContainer;
            }
            set
            {
                SetProperty(ref mVMStepsContainer, value);
            }
        }

        public Color LossBorderColor
        {
            get
            {
                return mLossBorderColor;
            }
            set
            {
                SetProperty(ref mLossBorderColor, value);
            }
        }

        public Color StolenBorderColor
        {
            get
            {
                return mStolenBorderColor;
            }
            set
            {
                SetProperty(ref mStolenBorderColor, value);
            }
        }

        public Color YesBorderColor
        {
            get
            {
                return mYesBorderColor;
            }
            set
            {
                SetProperty(ref mYesBorderColor, value);
            }
        }

        public Color NoBorderColor
        {
            get
            {
                return mNoBorderColor;
            }
            set
            {
                SetProperty(ref mNoBorderColor, value);
            }
        }

        public Color LossBackgroundColor
        {
            get
            {
                return mLossBackgroundColor;
            }
            set
            {
                SetProperty(ref mLossBackgroundColor, value);
            }
        }

        public Color StolenBackgroundColor
        {
            get
            {
                return mStolenBackgroundColor;
            }
            set
            {
                SetProperty(ref mStolenBackgroundColor, value);
            }
        }

        public Color YesBackgroundColor
        {
            get
            {
                return mYesBackgroundColor;
            }
            set
            {
                SetProperty(ref mYesBackgroundColor, value);
            }
        }

        public Color NoBackgroundColor
        {
            get
            {
                return mNoBackgroundColor;
            }
            set
            {
                SetProperty(ref mNoBackgroundColor, value);
            }
        }        

        /// <summary>
        /// The lost/stolen flag pair is written only by ExecuteUpdateLostStolenValues and read by
        /// the enable check and by the LOSS/THEFT choice in the request.
        /// </summary>
        public bool IsCardLost
        {
            get
            {
                return mIsCardLost;
            }
            set
            {
                SetProperty(ref mIsCardLost, value);
            }
        }

        public FontAttributes Lost
        {
            get
            {
                return mLost;
            }
            set
            {
                SetProperty(ref mLost, value);
            }
        }

        public bool IsCardStolen
        {
            get
            {
                return mIsCardStolen;
            }
            set
            {
                SetProperty(ref mIsCardStolen, value);
            }
        }

        public FontAttributes Stolen
        {
            get
            {
                return mStolen;
            }
            set
            {
                SetProperty(ref mStolen, value);
            }
        }

        /// <summary>
        /// The secret-code flag pair is written only by ExecuteUpdateSecretCodeValues;
        /// IsSecretCodeWithCard alone decides IsCodePresent in the request.
        /// </summary>
        public bool IsSecretCodeWithCard
        {
            get
            {
                return mIsSecretCodeWithCard;
            }
            set
            {
                SetProperty(ref mIsSecretCodeWithCard, value);
            }
        }

        public FontAttributes Yes
        {
            get
            {
                return mYes;
            }
            set
            {
                SetProperty(ref mYes, value);
            }
        }

        public bool IsSecretCodeNotWithCard
        {
            get
            {
                return mIsSecretCodeNotWithCard;
            }
            set
            {
                SetProperty(ref mIsSecretCodeNotWithCard, value);
            }
        }

        public FontAttributes No
        {
            get
            {
                return mNo;
            }
            set
            {
                SetProperty(ref mNo, value);
            }
        }

        /// <summary>
        /// Static, so these outlive the instance and are replaced each time a new VMStep3 is
        /// constructed.
        /// </summary>
        public static VMBackgroundColor BackgroundColors { get; set; }
        public static VMBackgroundColor TextColors { get; set; }

        public bool IsLostStolenSeperatorVisible
        {
            get
            {
                return mIsLostStolenSeperatorVisible;
            }
            set
            {
                SetProperty(ref mIsLostStolenSeperatorVisible, value);
            }
        }

        public bool IsSecretCodeSeperatorVisible
        {
            get
            {
                return mIsSecretCodeSeperatorVisible;
            }
            set
            {
                SetProperty(ref mIsSecretCodeSeperatorVisible, value);
            }
        }

        /// <summary>
        /// All four commands are created once in SetCommands from the constructor; the public
        /// setters let them be replaced after that.
        /// </summary>
        public ICommand ContinueCommand { get; set; }
        public ICommand PopupConfirmCommand { get; set; }
        public ICommand LostStolenValueChangedCommand { get; set; }
        public ICommand SecretCodeValueChangedCommand { get; set; }

        #endregion
    }
}
