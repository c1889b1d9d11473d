/*
 * Fills a GXM dashboard card with the contract's short label and subscription date. It then wires
 * DetailsCommand, which sends a fixed tracking tag and pushes a Detail page for the stored
 * contract.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Views.SecurityAssurance;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Home.LoggedIn.MiniCardsTemplates
{
    public class VMGXMContractCard : VMCardBase
    {
        INavigation mNavigation;
        Dictionary<string, string> mTranslations;
        DashboardContract mDashboardContract;

        public VMGXMContractCard(INavigation navigation, Dictionary<string, string> translations, string currencySymbol, DashboardContract dashboardContract) : base(translations, currencySymbol)
        {
            mNavigation = navigation;

            mDashboardContract = dashboardContract;

            Translations = translations;

            CardTitle = dashboardContract.Contract.DisplayableShortLabel;

            // Formatted as day/month/year with two-digit day and month; a null SubscriptionDate
            // leaves the property null.
            SubscriptionDate = mDashboardContract.Contract.SubscriptionDate?.ToString("dd/MM/yyyy");

            SetCommands();
        }

        void SetCommands()
        {
            // Command takes a plain Action, so the async lambda runs as async void and the tap
            // does not wait for the page push.
            DetailsCommand = new Command(async () => await ExecuteShowDetailsAsync());
        }

        async System.Threading.Tasks.Task ExecuteShowDetailsAsync()
        {
            // The tag is the same for every contract shown by this card, whereas the other cards
            // build theirs from contract fields.
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.DASHBOARD_EVENT, GestureAction.Navigate, "assurance-securite-3x4x");
            await mNavigation.PushAsync(new Detail(mDashboardContract.Contract));
        }


        public string? SubscriptionDate { get; set; }
        public string? CardTitle { get; set; }

        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            set { SetProperty(ref mTranslations, value); }
        }

        public ICommand DetailsCommand { get; set; }
    }
}
