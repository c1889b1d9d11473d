/*
 * Drives the second security-assurance step. The user turns on two switches and can open three
 * documents whose addresses come from the page translations. Continuing requests a payment-mean
 * guarantee simulation and, on success, pushes Step3 with its result. The codes passed to the
 * constructor are kept only to build that request. IsBusy starts true and is cleared once the
 * page's Appearing handler has loaded translations, so document taps do nothing before then.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Customers.Eligibility;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Views.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.SecurityAssurance;
using TorviVex.Galrivo.App.MyAccounts.Web.Customers;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.ApplicationModel;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.SecurityAssurance
{
    public class VMStep2 : PageViewModel
    {
        /// <summary>
        /// These codes are kept only to build the simulation request in ExecContinueAsync.
        /// mGuaranteeStartCode receives the guaranteeStartDate argument and is sent as
        /// GuaranteeStartCode.
        /// </summary>
        string mDebitFrequencyCode;
        string mFormulaCode;
        string mGuaranteeStartCode;
        Eligibility mEligibility;
        /// <summary>
        /// Its TextType is switched to Text once translations have loaded in OnAppearingAsync.
        /// </summary>
        Microsoft.Maui.Controls.Label mLabelWithLink;

        Dictionary<string, string> mTranslations;
        public Dictionary<string, string> Translations {
            get => mTranslations;
            set => SetProperty ( ref mTranslations, value );
        }

        VMStepsContainer mVMStepsContainer;
        public VMStepsContainer VMStepsContainer {
            get => mVMStepsContainer;
            set => SetProperty ( ref mVMStepsContainer, value );
        }

        bool mIsContinueEnabled;
        public bool IsContinueEnabled {
            get => mIsContinueEnabled;
            set => SetProperty ( ref mIsContinueEnabled, value );
        }

        Microsoft.Maui.Graphics.Color mContinueButtonColour;
        public Microsoft.Maui.Graphics.Color ContinueButtonColour {
            get => mContinueButtonColour;
            set => SetProperty ( ref mContinueButtonColour, value );
        }

        bool mIsSwitch1Enabled;
        public bool IsSwitch1Enabled {
            get => mIsSwitch1Enabled;
            set
            {
                // Continue is enabled only when both switches are on. The check uses the incoming
                // value for this switch and the stored value for the other one. For example, with
                // switch 2 already on, setting this to true enables Continue and colours it
                // brightOlive; setting it back to false disables it and restores pinkishGrey.
                if ( value == true && IsSwitch2Enabled == true )
                {
                    IsContinueEnabled = true;
                    ContinueButtonColour = ( Microsoft.Maui.Graphics.Color ) Application.Current.Resources [ "brightOlive" ];
                }
                else
                {
                    IsContinueEnabled = false;
                    ContinueButtonColour = ( Microsoft.Maui.Graphics.Color ) Application.Current.Resources [ "pinkishGrey" ];
                }
                SetProperty ( ref mIsSwitch1Enabled, value );
            }
        }

        bool mIsSwitch2Enabled;
        public bool IsSwitch2Enabled {
            get => mIsSwitch2Enabled;
            set
            {
                // This applies the same rule as IsSwitch1Enabled, so whichever switch changes last
                // decides the button state from both values.
                if ( value == true && IsSwitch1Enabled == true )
                {
                    IsContinueEnabled = true;
                    ContinueButtonColour = ( Microsoft.Maui.Graphics.Color ) Application.Current.Resources [ "brightOlive" ];
                }
                else
                {
                    IsContinueEnabled = false;
                    ContinueButtonColour = ( Microsoft.Maui.Graphics.Color ) Application.Current.Resources [ "pinkishGrey" ];
                }
                SetProperty ( ref mIsSwitch2Enabled, value );
            }
        }

        public ICommand ContinueCommand { get; set; }
        public ICommand InfoTapCommand { get; set; }
        public ICommand FICATapCommand { get; set; }
        public ICommand NoticeTapCommand { get; set; }

        public VMStep2 (
            INavigation navigation,
            Page page,
            Eligibility eligibility,
            string debitFrequencyCode,
            string formulaCode,
            string guaranteeStartDate,
            Microsoft.Maui.Controls.Label labelWithlink,
            TitleBarDTO titleBarInfo)
            : base(navigation, page, titleBarInfo)
        {
            mLabelWithLink = labelWithlink;
            // IsBusy stays true until OnAppearingAsync finishes loading translations, which keeps
            // ExecOpenDocumentAsync from launching anything earlier.
            IsBusy = true;
            mEligibility = eligibility;
            mDebitFrequencyCode = debitFrequencyCode;
            mFormulaCode = formulaCode;
            mGuaranteeStartCode = guaranteeStartDate;
            VMStepsContainer = new ( 2, 4 );
            // The button starts in the disabled colour to match IsContinueEnabled's default of
            // false, because neither switch setter has run yet.
            ContinueButtonColour = ( Microsoft.Maui.Graphics.Color ) Application.Current.Resources [ "pinkishGrey" ];

            SetTags ( );
            SetEventHandlers ( page );
            SetCommands ( );
        }

        void SetTags ()
        {
            // The page view is recorded three times: with App Center under the full type name,
            // through SetPageTagging with the GMP2 tag, and as an AppsFlyer event.
            Analytics.TrackEvent ( GetType ( ).FullName );
            SetPageTagging ( ATInternetTags.GMP2_TAG );
            App.CurrentApp.Handler.MauiContext.Services.GetService<IAppsFlyerTracker> ( ).TrackEvent ( "gmp_2", null );
        }

        private void SetCommands ()
        {
            // The three document commands differ only in the key that ExecOpenDocumentAsync maps
            // to a translation entry.
            ContinueCommand = new Microsoft.Maui.Controls.Command ( async ( ) => await ExecContinueAsync ( ) );
            FICATapCommand = new Microsoft.Maui.Controls.Command ( async ( ) => await ExecOpenDocumentAsync ( "FICA" ) );
            NoticeTapCommand = new Microsoft.Maui.Controls.Command ( async ( ) => await ExecOpenDocumentAsync ( "NOTICE" ) );
            InfoTapCommand = new Microsoft.Maui.Controls.Command ( async ( ) => await ExecOpenDocumentAsync ( "INFO" ) );
        }

        void SetEventHandlers ( Page page )
        {
            // The handler is subscribed once here, so translations reload each time the page
            // appears, not only the first time.
            page.Appearing += async ( sender, e ) => await OnAppearingAsync ( );
        }
        async Task OnAppearingAsync ()
        {
            await ShowLoaderAsync ( );
            await LoadTranslationsAsync ( );
            await HideLoaderAsync ( );
            // Clearing IsBusy here makes the document commands usable from this point on.
            IsBusy = false;
            mLabelWithLink.TextType = Microsoft.Maui.TextType.Text;
        }

        async Task LoadTranslationsAsync ()
        {
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService> ( ).GetPageTranslationsDictionaryAsync ( "SecurityAssuranceStep2" );
        }

        async Task ExecOpenDocumentAsync (string urlType)
        {
            string uri = "";
            // The method returns silently until translations have loaded.
            if ( Translations == null )
                return;
            // Each type picks one translated relative path, and a missing key throws. Any other
            // type leaves uri empty, so only RepositoryPath would be opened.
            switch ( urlType )
            {
                case "FICA":
                    uri = Translations [ "SecurityAssuranceStep2_URI_FICADoc" ];
                    break;
                case "NOTICE":
                    uri = Translations [ "SecurityAssuranceStep2_URI_NoticeDoc" ];
                    break;
                case "INFO":
                    uri = Translations [ "SecurityAssuranceStep2_URI_InfoDoc" ];
                    break;
            }
            // IsBusy also blocks a second launch while one is still opening.
            if ( !IsBusy )
            {
                IsBusy = true;
                // The absolute address is the configured RepositoryPath with the translated path
                // appended by plain string concatenation, so any separator between them must come
                // from one of the two values.
                await Launcher.OpenAsync ( new Uri ( App.CurrentApp.Handler.MauiContext.Services.GetService<IConfigurationService> ( ).Configuration.APIs.RepositoryPath + uri ) );
                IsBusy = false;
            }
        }

        async Task ExecContinueAsync ()
        {
            // Taps do nothing unless both switches are on.
            if ( IsContinueEnabled == true )
            {
                await ShowLoaderAsync ( );
                Analytics.TrackEvent ( GetType ( ).FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "continuer" } } );
                App.CurrentApp.Handler.MauiContext.Services.GetService< IATInternetTracker> ( ).SendEventTag ( ATInternetTags.GMP2_TAG_EVENT, GestureAction.Navigate, "continuer" );
                GetSimulationPaymentMeanGuaranteeResponse simulationRes = await App.CurrentApp.Handler.MauiContext.Services.GetService<ISubscriptionsService> ( ).GetSimulationPaymentMeanGuaranteeAsync ( new GetSimulationPaymentMeanGuaranteeRequest { DebitFrequencyCode = mDebitFrequencyCode, FormulaCode = mFormulaCode, GuaranteeStartCode = mGuaranteeStartCode } );
                await HideLoaderAsync ( );
                // This is called whatever the outcome; whether to navigate is then decided
                // separately from Header.IsSuccess.
                await ResponseHelper.ProcessUnsuccessfulResponseAsync ( simulationRes, Navigation );

                if ( simulationRes.Header.IsSuccess )
                {
                    // Step3 receives the unchanged eligibility, the returned simulation and the
                    // formula code.
                    await Navigation.PushAsync ( new Step3 ( mEligibility, simulationRes.Simulation, mFormulaCode ) );
                }
            }
        }
    }
}
