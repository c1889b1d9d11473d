/*
 * Backs a bottom sheet whose close action is forwarded to a command supplied by the caller. Its
 * translated texts for the "TransferOfAvailableStep1DoubleChoice" page are fetched once during
 * construction, through the ITranslationService resolved from the app's services.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using MesComptes.ViewModels.Common;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.TransferOfAvailable
{
    public class VMStep1DoubleChoiceBottomSheet : BottomSheetViewModel
    {
        private readonly ICommand mCloseCommand;
        private Dictionary<string, string> mTranslations;

        public VMStep1DoubleChoiceBottomSheet(INavigation navigation, ICommand closeCommand) : base(navigation)
        {
            this.mCloseCommand = closeCommand;

            this.SetCommands();

            // Blocks until loading finishes, so Translations is already set when the constructor
            // returns; a failure while loading surfaces here wrapped in an AggregateException.
            Task.Run(async () => await this.LoadTranslationsAsync()).Wait();
        }

        private void SetCommands() => this.CloseCommand = new Command(() =>
        {
            this.ExecuteClose();
        });

        private void ExecuteClose()
        {
            // Passes null as the parameter; the caller's command does the actual closing.
            this.mCloseCommand.Execute(null);
        }

        private async Task LoadTranslationsAsync() =>
            this.Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("TransferOfAvailableStep1DoubleChoice");

        #region Translations
        public Dictionary<string, string> Translations
        {
            get => this.mTranslations;
            set => this.SetProperty(ref this.mTranslations, value);
        }
        #endregion

        #region Commands
        public ICommand CloseCommand { get; set; }
        #endregion
    }
}
