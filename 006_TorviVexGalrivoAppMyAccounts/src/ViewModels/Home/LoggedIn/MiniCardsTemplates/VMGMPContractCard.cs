/*
 * Turns one DashboardContract into the display strings of a GMP dashboard card: a title, a
 * day-and-month annual deadline, a monthly or annual deadline label, and a solo or family formula
 * with its icon. All values are fixed in the constructor. DetailsCommand, wired last, sends a
 * tracking event keyed on the formula and pushes a Detail page for the stored contract.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Views.SecurityAssurance;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Home.LoggedIn.MiniCardsTemplates
{
    public class VMGMPContractCard : VMCardBase
    {
        INavigation mNavigation;
        Dictionary<string, string> mTranslations;
        DashboardContract mDashboardContract;

        public VMGMPContractCard(INavigation navigation, Dictionary<string, string> translations, string currencySymbol, DashboardContract dashboardContract) : base(translations, currencySymbol)
        {
            mNavigation = navigation;

            mDashboardContract = dashboardContract;

            // Set before the lookups below, which read through this property.
            Translations = translations;

            CardTitle = dashboardContract.Contract.DisplayableShortLabel;

            // The fixed year and day serve only to get the French month name, e.g. day "15" and
            // month "3" give "15 mars". A month text that is not an integer makes int.Parse throw,
            // and a value outside 1 to 12 makes the DateTime constructor throw.
            AnnualDeadline = mDashboardContract.Contract.AnnualDeadlineDay + " " + new DateTime(2018, int.Parse(mDashboardContract.Contract.AnnualDeadlineMonth), 1).ToString("MMMM", CultureInfo.CreateSpecificCulture("fr-FR"));

            // Any frequency code other than "MONTHLY" gets the annual label.
            DeadlineLabel = mDashboardContract.Contract.DebitFrequencyCode == "MONTHLY" ? Translations["Dashboard_GMP_Monthly_Label"] : Translations["Dashboard_GMP_Annual_Label"];

            if (mDashboardContract.Contract.FormulaCode == "SOLO")
            {
                FormuleType = Translations["Dashboard_GMP_Solo_Label"];
                FormuleImage = "picto_grn_person";
            }
            else
            {
                FormuleType = Translations["Dashboard_GMP_Family_Label"];
                FormuleImage = "picto_grn_family";
            }

            SetCommands();
        }

        void SetCommands()
        {
            DetailsCommand = new Command(async () => await ExecuteShowDetailsAsync());
        }
        async System.Threading.Tasks.Task ExecuteShowDetailsAsync()
        {
            // Uses the same test as the constructor: only "SOLO" maps to solo, and every other
            // formula code maps to famille.
            string formuleGMPType = mDashboardContract.Contract.FormulaCode == "SOLO" ? "solo" : "famille";
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.DASHBOARD_EVENT, GestureAction.Navigate, "assurance-securite-" + formuleGMPType);
            await mNavigation.PushAsync(new Detail(mDashboardContract.Contract));
        }


        public string? DeadlineLabel { get; set; }
        public string? AnnualDeadline { get; set; }
        public string? CardIcon { get; set; }
        public string? CardTitle { get; set; }
        public string? FormuleType { get; set; }
        public string? FormuleImage { get; set; }

        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            set { SetProperty(ref mTranslations, value); }
        }

        public ICommand DetailsCommand { get; set; }
    }
}
