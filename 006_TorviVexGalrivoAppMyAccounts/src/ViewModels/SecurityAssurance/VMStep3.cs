/*
 * Shows the summary for the third security-assurance step and submits the guarantee. The
 * constructor stores the eligibility and the simulation it is given. Each time the page appears,
 * LoadTranslationsAsync fetches the page translations and fills the display strings from the
 * simulation, the eligibility and, through SetUserData, the signed-in customer. Continue posts a
 * payment-mean guarantee built from the simulation's codes; on success it clears the GMP drop-out
 * process and pushes Step4. A flag stops Continue from running twice at once.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Customers;
using TorviVex.Galrivo.App.MyAccounts.Model.Customers.Eligibility;
using TorviVex.Galrivo.App.MyAccounts.Model.Customers.Subscriptions;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Views.SecurityAssurance;
using TorviVex.Galrivo.App.MyAccounts.Web.Customers;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.SecurityAssurance
{
    public class VMStep3 : PageViewModel
    {
        /// <summary>
        /// The service is resolved once and used both for the page dictionary and for the JSON
        /// mapping entries read with GetTranslation.
        /// </summary>
        ITranslationService mTranslationService;
        SimulationPaymentMeanGuarantee mSimulation;
        Eligibility mEligibility;
        string mFormulaCode;
        /// <summary>
        /// This is the reentrancy flag for ExecContinueAsync, reset in its finally block.
        /// </summary>
        bool mIsContinuing;

        Dictionary<string, string> mTranslations;
        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        string mCustomerFullName;
        public string CustomerFullName
        {
            get => mCustomerFullName;
            set => SetProperty(ref mCustomerFullName, value);
        }

        string mCustomerAddress;
        public string CustomerAddress
        {
            get => mCustomerAddress;
            set => SetProperty(ref mCustomerAddress, value);
        }

        string mCustomerEmail;
        public string CustomerEmail
        {
            get => mCustomerEmail;
            set => SetProperty(ref mCustomerEmail, value);
        }

        VMStepsContainer mVMStepsContainer;
        public VMStepsContainer VMStepsContainer
        {
            get => mVMStepsContainer;
            set => SetProperty(ref mVMStepsContainer, value);
        }

        string mFormulaValue;
        public string FormulaValue
        {
            get => mFormulaValue;
            set => SetProperty(ref mFormulaValue, value);
        }

        string mConclusionDate;
        public string ConclusionDate
        {
            get => mConclusionDate;
            set => SetProperty(ref mConclusionDate, value);
        }

        string mEffectiveDate;
        public string EffectiveDate
        {
            get => mEffectiveDate;
            set => SetProperty(ref mEffectiveDate, value);
        }

        string mTimeLimitsRenunciation;
        public string TimeLimitsRenunciation
        {
            get => mTimeLimitsRenunciation;
            set => SetProperty(ref mTimeLimitsRenunciation, value);
        }

        string mAnnualAmount;
        public string AnnualAmount
        {
            get => mAnnualAmount;
            set => SetProperty(ref mAnnualAmount, value);
        }

        string mPayment;
        public string Payment
        {
            get => mPayment;
            set => SetProperty(ref mPayment, value);
        }

        public ICommand ContinueCommand { get; set; }

        public VMStep3(
            INavigation navigation,
            Page page,
            Eligibility eligibility,
            SimulationPaymentMeanGuarantee simulation,
            string formulaCode,
            TitleBarDTO titleBarInfo)
            : base(navigation, page, titleBarInfo)
        {
            mFormulaCode = formulaCode;
            // IsBusy is set back to false only at the end of OnAppearingAsync.
            IsBusy = true;
            VMStepsContainer = new(3, 4);
            mEligibility = eligibility;
            mSimulation = simulation;
            mTranslationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();
            
            SetTags();
            SetEventHandlers(page);
            SetCommands();
        }

        void SetTags()
        {
            Analytics.TrackEvent(GetType().FullName);
            SetPageTagging(ATInternetTags.GMP3_TAG);
            App.CurrentApp.Handler.MauiContext.Services.GetService<IAppsFlyerTracker>().TrackEvent("gmp_3", null);
        }

        private void SetCommands()
        {
            ContinueCommand = new Microsoft.Maui.Controls.Command(async () => await ExecContinueAsync());
        }

        void SetEventHandlers(Page page)
        {
            // The handler runs on every appearance, so the translations and every display string
            // derived from them are rebuilt each time.
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            await LoadTranslationsAsync();
            await HideLoaderAsync();
            IsBusy = false;
        }

        void SetUserData ()
        {
            // Nothing is set when there is no signed-in customer, which leaves name, address and
            // email at their previous values, null on first load.
            if ( App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService> ( ).CurrentUser?.Customer != null )
            {
                Customer currentUser = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService> ( ).CurrentUser.Customer;
                // Lower-casing first lets ToTitleCase normalise all-caps input, so "MARIE" becomes
                // "marie" and then "Marie". The invariant culture keeps the result independent of
                // the device language.
                string fistName = CultureInfo.InvariantCulture.TextInfo.ToTitleCase ( currentUser.FirstName.ToLower ( ) );
                // UsageName is used when present; otherwise BirthName is used as given.
                string lastName = currentUser.UsageName ?? currentUser.BirthName;
                // The honorific mapping is a translated JSON object deserialised into a dictionary
                // and indexed by HonorificCode, with a trailing space so it joins the first name.
                // A null code gives an empty prefix, and a code absent from the map throws.
                string honorificCode = currentUser.HonorificCode != null ? JsonConvert.DeserializeObject<Dictionary<string, string>> ( mTranslationService.GetTranslation ( "Global", "Global_Mapping_Honorifics" ) ) [ currentUser.HonorificCode ] + " " : "";
                CustomerFullName = honorificCode + fistName + " " + lastName;
                CustomerAddress = currentUser.DisplayAddress;

                // Only the first contact detail of type ELECTRONICAL_ADDRESS is used; when there
                // is none, CustomerEmail becomes an empty string.
                ContactDetail electronicalAddress = currentUser.ContactDetail.Where ( cd => cd.Type == "ELECTRONICAL_ADDRESS" ).FirstOrDefault ( );
                CustomerEmail = electronicalAddress?.Value.ToLower ( ) ?? "";
            }
        }

        async Task LoadTranslationsAsync()
        {
            // Everything below reads this dictionary, so it must finish loading first.
            Translations = await mTranslationService.GetPageTranslationsDictionaryAsync("SecurityAssuranceStep3");
            FormulaValue = mSimulation?.FormulaCode;
            // Dates are shown as day/month/four-digit year from the date part only, and are null
            // when there is no simulation.
            ConclusionDate = mSimulation?.SubscriptionDate.Date.ToString("dd/MM/yyyy");
            EffectiveDate = mSimulation?.GuaranteeStartDate.Date.ToString("dd/MM/yyyy");
            // The |CANCELLATION_PERIOD| marker in the translated template receives the
            // eligibility's cancellation period. With no eligibility the replacement is null,
            // which string.Replace treats as removing the marker.
            TimeLimitsRenunciation = Translations.Where(t => t.Key == "SecurityAssuranceStep3_Label_TimeLimitsRenunciationValue").FirstOrDefault().Value.Replace("|CANCELLATION_PERIOD|", mEligibility?.CancellationPeriod.ToString());
            // The amount and payment strings are left unset when there is no simulation.
            if (mSimulation != null)
            {
                // The amount uses N2 in fr-FR, so 1234.5 becomes "1 234,50" with a space-like
                // group separator and a comma decimal, followed by a space and CurrencySymbol.
                AnnualAmount = $"{mSimulation.AnnualFeeAmount.ToString("N2", new CultureInfo("fr-FR"))} {mSimulation?.CurrencySymbol}";
                // The debit frequency code becomes a label through a second translated JSON map,
                // and a code missing from that map throws KeyNotFoundException.
                var currentDebitFrequency = JsonConvert.DeserializeObject<Dictionary<string, string>>(mTranslationService.GetTranslation("SecurityAssuranceStep3", "SecurityAssuranceStep3_Mapping_DebitFrequencyCode"))[mSimulation?.DebitFrequencyCode];
                // Two markers in the payment template are filled: the frequency label, and the
                // per-debit fee formatted the same way as AnnualAmount.
                Payment = Translations.Where(t => t.Key == "SecurityAssuranceStep3_Label_PaymentValue").FirstOrDefault().Value.Replace("|DEBIT_FREQUENCY_CODE|", currentDebitFrequency).Replace("|DEBIT_FEE_AMOUNT|", $"{mSimulation?.DebitFeeAmount.ToString("N2", new CultureInfo("fr-FR"))} {mSimulation?.CurrencySymbol}");
            }
            // SetUserData runs last, after the page dictionary is loaded; its honorific lookup
            // goes through the same translation service.
            SetUserData();
        }

        async Task ExecContinueAsync()
        {
            // A second tap while a request is in flight returns at once.
            if (mIsContinuing)
                return;
            mIsContinuing = true;
            // The finally block resets the flag even if tracking, the request or navigation
            // throws, so Continue stays usable afterwards.
            try
            {
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "valider" } });
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.GMP3_TAG_EVENT, GestureAction.Navigate, "valider");
            // The request is built from the simulation's own codes, so mSimulation must be
            // non-null here.
            PostPaymentMeanGuaranteeResponse paymentMeanGuaranteeRes = await App.CurrentApp.Handler.MauiContext.Services.GetService<ISubscriptionsService>().PostPaymentMeanGuaranteeAsync(
                new PostPaymentMeanGuaranteeRequest
                {
                    DebitFrequencyCode = mSimulation.DebitFrequencyCode,
                    FormulaCode = mSimulation.FormulaCode,
                    GuaranteeStartCode = mSimulation.GuaranteeStartCode
                }
            );
            // This is always called; success is then judged only from Header.IsSuccess.
            await ResponseHelper.ProcessUnsuccessfulResponseAsync(paymentMeanGuaranteeRes, Navigation);

            if ( paymentMeanGuaranteeRes.Header.IsSuccess )
            {
				// On success, the GMP drop-out process is removed before Step4 is pushed with the
				// eligibility and the formula code.
				App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>().RemoveDropOutProcess("GMP");
                await Navigation.PushAsync(new Step4(mEligibility, mFormulaCode));
            }
            }
            finally
            {
                mIsContinuing = false;
            }
        }
    }
}
