/*
 * Prepares a PP dashboard card with a title, the installment amount and date, and a two-part
 * progress bar comparing paid and remaining installments. The constructor sizes both bar parts in
 * star units and decides whether the separator between them shows. DetailsCommand then sends a
 * tracking event and pushes a Detail page for the stored contract.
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

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Home.LoggedIn.MiniCardsTemplates
{
    public class VMPPContractCard : VMCardBase
    {
        INavigation mNavigation;
        Dictionary<string, string> mTranslations;
        DashboardContract mDashboardContract;

        public VMPPContractCard(INavigation navigation, Dictionary<string, string> translations, string currencySymbol, DashboardContract dashboardContract) : base(translations, currencySymbol)
        {
            mNavigation = navigation;

            mDashboardContract = dashboardContract;

            Translations = translations;

            CardTitle = mDashboardContract.Contract.DisplayableShortLabel;

            // Starts visible. Each empty side below hides it, and the case where both sides are
            // empty turns it back on.
            IsProgressBarSeperatorVisible = true;
            
            // Shows InstallmentAmount rather than a credit total, in fr-FR N2 form, e.g. 89.9
            // becomes 89,90 followed by the currency symbol.
            TotalAmount = $"{mDashboardContract.Contract.InstallmentAmount.ToString("N2", new CultureInfo("fr-FR"))} {currencySymbol}";
            // Day number then French month name, e.g. the 5th of March gives "5 mars". A null date
            // leaves only the single space between the two empty parts.
            InstallmentDate = $"{mDashboardContract.Contract.InstallmentDate?.Day} {mDashboardContract.Contract.InstallmentDate?.ToString("MMMM", CultureInfo.CreateSpecificCulture("fr-FR"))}";

            decimal totalInstallments = (mDashboardContract.Contract.RemainingInstallments + mDashboardContract.Contract.AlreadyPaidInstallments);
            
            if (mDashboardContract.Contract.AlreadyPaidInstallments > 0)
            {
                // Each side gets its share of 7 stars, rounded up. For example, 3 paid and 9
                // remaining give ceil(1.75)=2 and ceil(5.25)=6, so the bar splits 2:6. Rounding up
                // keeps any non-zero side at least 1 star wide.
                int progressWidth = (int)Math.Ceiling(((decimal)mDashboardContract.Contract.AlreadyPaidInstallments / totalInstallments) * 7);

                MonthlyPaymentsRefundedWidth = new GridLength(progressWidth, GridUnitType.Star);
            }
            else
            {
                IsProgressBarSeperatorVisible = false;
                MonthlyPaymentsRefundedWidth = new GridLength(0, GridUnitType.Absolute);
            }
            if (mDashboardContract.Contract.RemainingInstallments > 0)
            {
                int progressWidth = (int)Math.Ceiling(((decimal)mDashboardContract.Contract.RemainingInstallments / totalInstallments) * 7);

                MonthlyPaymentsRemainingWidth = new GridLength(progressWidth, GridUnitType.Star);
            }
            else
            {
                IsProgressBarSeperatorVisible = false;
                MonthlyPaymentsRemainingWidth = new GridLength(0, GridUnitType.Absolute);
            }
            // With no installments at all, both divisions were skipped. Both sides then get equal
            // 50-star widths and the separator is shown again.
            if (mDashboardContract.Contract.RemainingInstallments == 0 && mDashboardContract.Contract.AlreadyPaidInstallments == 0)
            {
                MonthlyPaymentsRefundedWidth = new GridLength(50, GridUnitType.Star);
                MonthlyPaymentsRemainingWidth = new GridLength(50, GridUnitType.Star);
                IsProgressBarSeperatorVisible = true;
            }

            SetCommands();
        }

        void SetCommands()
        {
            DetailsCommand = new Command(async () => await ExecuteShowDetailsAsync());
        }
        async System.Threading.Tasks.Task ExecuteShowDetailsAsync()
        {
            // Any TypeCode other than "PP", including the null from a missing contract, gets the
            // mon-compte-reamenagement tag.
            string prefix = mDashboardContract.Contract?.TypeCode == "PP" ? "mon-pret-personnel" : "mon-compte-reamenagement";
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.DASHBOARD_EVENT, GestureAction.Navigate, prefix);
            await mNavigation.PushAsync(new Detail(mDashboardContract.Contract));
        }


        public string? TotalAmount { get; set; }
        public string? CardTitle { get; set; }
        public GridLength MonthlyPaymentsRefundedWidth { get; set; }
        public GridLength MonthlyPaymentsRemainingWidth { get; set; }
        public string? InstallmentDate { get; set; }
        public bool IsProgressBarSeperatorVisible { get; set; }

        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            set { SetProperty(ref mTranslations, value); }
        }

        public ICommand DetailsCommand { get; set; }
    }
}
