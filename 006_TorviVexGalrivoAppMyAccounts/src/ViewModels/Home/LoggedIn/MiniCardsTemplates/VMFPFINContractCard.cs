/*
 * Builds the display values for one dashboard card from a single DashboardContract, choosing an
 * FP, a FIN or a PL layout from the contract's TypeCode. The constructor sets the title, subtitle,
 * icon, amount and status properties once, then SetCommands wires DetailsCommand. Nothing here
 * recomputes if the contract changes later. The stored contract and navigation are read again only
 * when the command runs: ExecuteShowDetailsAsync sends a tracking event built from the contract
 * and pushes a RepaymentDetail page for it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Home.LoggedIn.MiniCardsTemplates
{
    public class VMFPFINContractCard : VMCardBase
    {
        INavigation mNavigation;
        bool isFPAccount;
        Dictionary<string, string> mTranslations;
        Color mStatusColor;
        DashboardContract mDashboardContract;
        string mStatusIcon;
        string mPaymentLabel;

        public VMFPFINContractCard(INavigation navigation, Dictionary<string, string> translations, string currencySymbol, DashboardContract dashboardContract) : base(translations, currencySymbol)
        {
            mNavigation = navigation;

            mDashboardContract = dashboardContract;

            // Assigned before any lookup below, because every label reads through the Translations
            // property; a missing key makes the dictionary indexer throw KeyNotFoundException.
            Translations = translations;

            isFPAccount = dashboardContract.Contract.TypeCode == "FP";
            // Both flags are true for an FP contract, so IsFPFIN is false only for "PL". Any type
            // other than FP and PL falls into the FIN branch.
            IsFPFIN = dashboardContract.Contract.TypeCode != "PL";

            if (isFPAccount)
            {
                string fpText = "";
                // A duration below 1 drops the count from the title by deleting the literal "en
                // {0}x Galrivo " text, and Replace changes nothing if the template lacks that
                // exact text. Otherwise {0} is filled, e.g. a duration of 4 puts 4 in the title.
                if (mDashboardContract.Contract.InitialDuration < 1)
                {
                    fpText = Translations["Dashboard_FP_Title_Label"].Replace("en {0}x Galrivo ", "");
                }
                else
                {
                    fpText = string.Format(Translations["Dashboard_FP_Title_Label"], mDashboardContract.Contract.InitialDuration);
                }
                CardTitle = fpText + dashboardContract.Contract.CorporationLabel;

                CardIcon = "picto_grn_prod_fp_" + mDashboardContract.Contract.InitialDuration;
                CardSubTitle = Translations["Dashboard_FP_SubTitle_Label"];
            }
            else if(IsFPFIN)
            {
                string finText = "";
                if (mDashboardContract.Contract.InitialDuration < 1)
                {
                    finText = Translations["Dashboard_FIN_Title_Label"].Replace("en {0}x ", "");
                }
                else
                {
                    finText = string.Format(Translations["Dashboard_FIN_Title_Label"], mDashboardContract.Contract.InitialDuration);
                }
                CardTitle = finText + dashboardContract.Contract.CorporationLabel;
                CardSubTitle = Translations["Dashboard_FIN_SubTitle_Label"];
                CardIcon = mDashboardContract.Contract.InitialDuration < 1 ? "picto_grn_prod_sm_fin" : "picto_grn_prod_fin_" + mDashboardContract.Contract.InitialDuration;
            }
            else
            {
                CardTitle = string.Format(Translations["Dashboard_PL_Title_LabelV2"], mDashboardContract.Contract.InitialPostponement, mDashboardContract.Contract.CorporationLabel);
                CardSubTitle = Translations["Dashboard_PL_SubTitle_Label"];
                CardIcon = "picto_grn_pl";
                PLDate = mDashboardContract.Contract.ExpectedEndDate?.ToString("dd/MM/yyyy");
            }
            // N2 with fr-FR gives two decimals, a comma separator and French digit grouping, e.g.
            // 1234.5 becomes 1 234,50 followed by the currency symbol.
            TotalAmount = $"{mDashboardContract.Contract?.CreditAmount.ToString("N2", new CultureInfo("fr-FR"))} {currencySymbol}";

            // Status 0 and 1 each get their own colour, icon and label, and any other value gets
            // the azure valid look. A PL contract with status 0 uses the FIN label because
            // isFPAccount is false.
            if (dashboardContract.Contract?.Status == 0)
            {
                StatusColor = (Color)Application.Current.Resources["warmGrey"];
                StatusIcon = "picto_wht_cross";
                if (isFPAccount)
                {
                    PaymentLabel = Translations["Dashboard_FP_Status0_Label"];
                }
                else
                {
                    PaymentLabel = Translations["Dashboard_FIN_Status0_Label"];
                }
            }
            else if (dashboardContract.Contract?.Status == 1)
            {
                StatusColor = (Color)Application.Current.Resources["lightBlue"];
                StatusIcon = "picto_wht_time";
                PaymentLabel = Translations["Dashboard_FPFIN_Status1_Label"];
            }
            else
            {
                StatusColor = (Color)Application.Current.Resources["azure"];
                StatusIcon = "picto_wht_valid";
                PaymentLabel = Translations["Dashboard_FPFIN_Status2_Label"];
            }

            SetCommands();
        }

        void SetCommands()
        {
            // Command takes a plain Action, so the async lambda runs as async void and the tap
            // does not wait for the page push to finish.
            DetailsCommand = new Command(async () => await ExecuteShowDetailsAsync());
        }

        async Task ExecuteShowDetailsAsync()
        {
            // For an FP contract with duration 3, the label is mon-paiement-en-3x-galrivo-chez-
            // followed by the GetEnseigneTag result. Non-FP contracts, PL included, use the
            // mon-financement-en- form.
            string type = isFPAccount ? "mon-paiement-en-" + mDashboardContract.Contract?.InitialDuration + "x-galrivo-chez-" + mDashboardContract.Contract?.GetEnseigneTag() : "mon-financement-en-" + mDashboardContract.Contract?.InitialDuration + "-chez-" + mDashboardContract.Contract?.GetEnseigneTag();
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.DASHBOARD_EVENT, GestureAction.Navigate, type);
            await mNavigation.PushAsync(new RepaymentDetail(mDashboardContract.Contract));
        }

        public string? TotalAmount { get; set; }
        public string? CardIcon { get; set; }
        public string? CardTitle { get; set; }
        public string? CardSubTitle { get; set; }
        public string? PLDate { get; set; }
        /// <summary>
        /// Plain auto-properties set once in the constructor. They do not go through the
        /// SetProperty call used by the Translations, StatusIcon, StatusColor and PaymentLabel
        /// setters.
        /// </summary>
        public bool IsFPFIN { get; set; }

        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            set { SetProperty(ref mTranslations, value); }
        }

        public string? StatusIcon
        {
            get { return mStatusIcon; }
            set { SetProperty(ref mStatusIcon, value); }
        }

        public Color StatusColor
        {
            get { return mStatusColor; }
            set { SetProperty(ref mStatusColor, value); }
        }

        public string? PaymentLabel
        {
            get { return mPaymentLabel; }
            set { SetProperty(ref mPaymentLabel, value); }
        }

        public ICommand DetailsCommand { get; set; }
    }
}
