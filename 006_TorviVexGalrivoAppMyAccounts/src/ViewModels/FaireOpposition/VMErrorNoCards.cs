/*
 * Loads the translation dictionary for the "FaireOppositionNoCards" page whenever the page appears
 * and offers a return command that leaves this error screen for the dashboard. Bindings read their
 * text from Translations, which stays null until the first appearance has finished loading.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Customers;
using TorviVex.Galrivo.App.MyAccounts.Model.Translations;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Home;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;

using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.FaireOpposition
{
    public class VMErrorNoCards : PageViewModel
    {
        public VMErrorNoCards(INavigation navigation, Page page, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            SetCommands();
            SetEventHandlers();
        }

        private void SetCommands()
        {
            ReturnCommand = new Command(async () => { await ExecuteReturnAsync(); });
        }

        /// <summary>
        /// This Appearing handler is never removed here, so the translations are fetched again on
        /// every appearance.
        /// </summary>
        private void SetEventHandlers()
        {

            Page.Appearing += async (sender, e) => { await OnAppearingAsync(); };
        }

        private async Task OnAppearingAsync()
        {
            await LoadTranslationsAsync();
        }

        private Dictionary<string, string> mTranslations;
        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        private async Task LoadTranslationsAsync()
        {
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("FaireOppositionNoCards");
        }

        public ICommand ReturnCommand { get; set; }

        /// <summary>
        /// Pushes a new Dashboard on top of the current stack instead of popping back, so this page
        /// stays below it in the navigation history.
        /// </summary>
        private async Task ExecuteReturnAsync()
        {
            await Navigation.PushAsync(new Dashboard("", ""));
        }
    }
}
