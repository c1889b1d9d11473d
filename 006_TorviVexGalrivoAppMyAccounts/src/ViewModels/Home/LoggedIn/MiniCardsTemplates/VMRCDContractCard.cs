/*
 * Prepares an RCD dashboard card that shows an outstanding amount against an available amount,
 * both as a two-part bar and as split whole and decimal labels. The constructor takes its amounts
 * from the RevolvingAccount when the contract is of type RCP and one is attached, and otherwise
 * from the contract's own fields. It then sizes both bar parts in star units, with a 20 percent
 * floor so a small side stays visible, and sets the separator. DetailsCommand sends a tracking tag
 * built from GetEnseigneTag and pushes a Detail page for the contract.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using TorviVex.Galrivo.App.MyAccounts.Services;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Home.LoggedIn.MiniCardsTemplates
{
    public class VMRCDContractCard : VMCardBase
    {
        INavigation mNavigation;
        Dictionary<string, string> mTranslations;
        GridLength mTotalAvailableWidth;
        GridLength mTotalRepayAmountWidth;
        bool mIsProgressBarSeperatorVisible;
        DashboardContract mDashboardContract;

        public VMRCDContractCard(INavigation navigation, Dictionary<string, string> translations, string currencySymbol, DashboardContract dashboardContract) : base(translations, currencySymbol)
        {
            mNavigation = navigation;

            mDashboardContract = dashboardContract;

            CardTitle = mDashboardContract.Contract.DisplayableShortLabel;

            // Set before the subtitle lookup, which reads through this property.
            Translations = translations;

            CardSubTitle = Translations["Dashboard_RCD_SubTitle_Label"];

            IsProgressBarSeperatorVisible = true;

            // An RCP contract without a RevolvingAccount falls back to the contract fields, so the
            // revolving branches below can dereference RevolvingAccount directly.
            bool isRevolving = dashboardContract.Contract.TypeCode == "RCP" && dashboardContract.RevolvingAccount != null;

            double totalOutstanding = isRevolving
                ? dashboardContract.RevolvingAccount.RevolvingOutstanding?.Amount ?? 0 
                : dashboardContract.Contract.CashPaymentOutstandingAmount;

            // A negative outstanding amount is shown and sized as 0.
            totalOutstanding = totalOutstanding <= 0 ? 0 : totalOutstanding;

            // In the revolving case a missing amount counts as 0, e.g. 600 with no in-store amount
            // gives 600. This total is not clamped, so the label built at the end shows a negative
            // value with its sign.
            double totalAvailable = !isRevolving 
                ? dashboardContract.Contract.VirementPlusAvailability 
                : (dashboardContract.RevolvingAccount.VirementPlusAvailability?.Amount ?? 0) + (dashboardContract.RevolvingAccount.CreditInStorePaymentAvailability?.Amount ?? 0);

            double totalRepay = totalOutstanding;
            double twentyFivePercentAmount = (totalAvailable * 20) / 100;
            // When the outstanding amount is below that 20 percent value, the bar uses it instead,
            // e.g. available 1000 and outstanding 100 is under 200, so the repay part becomes
            // 200 stars.
            if (totalOutstanding < twentyFivePercentAmount)
            {
                totalRepay = twentyFivePercentAmount; 
            }
            // The width test uses the clamped outstanding amount rather than totalRepay. With
            // outstanding 0 and available 500, totalRepay becomes 100, yet this side gets an
            // absolute width of 0 and the separator is hidden.
            if (totalOutstanding > 0)
            {
                TotalRepayAmountWidth = new GridLength(totalRepay, GridUnitType.Star);
            }
            else
            {
                TotalRepayAmountWidth = new GridLength(0, GridUnitType.Absolute);
                IsProgressBarSeperatorVisible = false;
            }
            // fr-FR N2 always yields a comma and two decimals, so index 1 exists. For example,
            // 1234.5 splits into "1 234" and "50", and the comma is put back on the whole part.
            string[] amountSTRepaidSplit = totalOutstanding.ToString("N2", new CultureInfo("fr-FR")).Split(',');
            TotalRepaidAmountWhole = amountSTRepaidSplit[0] + ",";
            TotalRepaidAmountDecimal = amountSTRepaidSplit[1];

            double totalAvail = totalAvailable;
            // The floor test and the width test use this clamped value, while totalAvail keeps the
            // raw amount unless the floor replaces it.
            double positiveAvailable = totalAvailable <= 0 ? 0 : totalAvailable;
            // The same rule is applied the other way: an available amount below 20 percent of
            // the outstanding amount is shown at that 20 percent.
            twentyFivePercentAmount = (totalOutstanding * 20) / 100;
            if (positiveAvailable < twentyFivePercentAmount)
            {
                totalAvail = twentyFivePercentAmount;
            }
            if (positiveAvailable > 0)
            {
                TotalAvailableWidth = new GridLength(totalAvail, GridUnitType.Star);
            }
            else
            {
                TotalAvailableWidth = new GridLength(0, GridUnitType.Absolute);
                IsProgressBarSeperatorVisible = false;
            } 

            // Reached when both the clamped outstanding and the available amount are 0, since each
            // floor is then 0. Both sides get 50 stars and the separator shows again.
            if (totalRepay == 0 && totalAvail == 0)
            {
                TotalAvailableWidth = new GridLength(50, GridUnitType.Star);
                TotalRepayAmountWidth = new GridLength(50, GridUnitType.Star);
                IsProgressBarSeperatorVisible = true;
            }

            string[] amountSTAvailSplit = totalAvailable.ToString("N2", new CultureInfo("fr-FR")).Split(',');
            TotalAvailableAmountWhole = amountSTAvailSplit[0] + ",";
            TotalAvailableAmountDecimal = amountSTAvailSplit[1];

            SetCommands();
        }

        void SetCommands()
        {
            DetailsCommand = new Command(async () => await ExecuteShowDetailsAsync());
        }
        async System.Threading.Tasks.Task ExecuteShowDetailsAsync()
        {
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.DASHBOARD_EVENT, GestureAction.Navigate, "mon-compte-" + mDashboardContract.Contract.GetEnseigneTag());
            await mNavigation.PushAsync(new Detail(mDashboardContract.Contract));
        }

        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            set { SetProperty(ref mTranslations, value); }
        }

        public string? TotalRepaidAmountWhole { get; set; }
        public string? TotalRepaidAmountDecimal { get; set; }
        public string? TotalAvailableAmountWhole { get; set; }
        public string? TotalAvailableAmountDecimal { get; set; }

        public GridLength TotalRepayAmountWidth
        {
            get { return mTotalRepayAmountWidth; }
            set { SetProperty(ref mTotalRepayAmountWidth, value); }
        }

        public GridLength TotalAvailableWidth
        {
            get { return mTotalAvailableWidth; }
            set { SetProperty(ref mTotalAvailableWidth, value); }
        }

        public bool IsProgressBarSeperatorVisible
        {
            get { return mIsProgressBarSeperatorVisible; }
            set { SetProperty(ref mIsProgressBarSeperatorVisible, value); }
        }

        public string? CardTitle { get; set; }
        public string? CardSubTitle { get; set; }
        public ICommand? DetailsCommand { get; set; }
    }
}
