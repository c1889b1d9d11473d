/*
 * Backs a bottom sheet that lets the user cancel or abandon the dropout flow. The caller supplies
 * two commands. CancelCommand runs only the cancel command, and AbandonCommand runs the cancel
 * command first and then the abandon command. The sheet's text is loaded in the background from
 * the translation service for the "DropoutScreen" page, and bindings update when Translations is
 * assigned.
 */
using MesComptes.ViewModels.Common;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared
{
    public class VMDropoutV2BottomSheet : BottomSheetViewModel
    {
        private bool mIsBusy;
        private ICommand mCancelCommand;
        private ICommand mAbandonCommand;
        private Dictionary<string, string> mTranslations;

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

        public ICommand CancelCommand { get; set; }

        public ICommand AbandonCommand { get; set; }

        /// <summary>
        /// Commands must be stored before SetCommands runs, because the wrappers read
        /// mCancelCommand and mAbandonCommand when they execute.
        /// </summary>
        public VMDropoutV2BottomSheet(INavigation navigation,
                                    ICommand cancelCommand,
                                    ICommand abandonCommand)
            : base(navigation)
        {
            mCancelCommand = cancelCommand;
            mAbandonCommand = abandonCommand;
            SetCommands();
            // The translations load asynchronously; Translations raises a change notification
            // once it is filled.
            _ = LoadTranslationsAsync();
        }

        private void SetCommands()
        {
            // The bound commands are async wrappers, so the view does not wait for the work to
            // finish.
            CancelCommand = new Command(async () =>
            {
                await ExecuteCancel().ConfigureAwait(false);
            });
            AbandonCommand = new Command(async () =>
            {
                await ExecuteAbandon().ConfigureAwait(false);
            });
        }

        private async Task LoadTranslationsAsync()
        {
            string pageName = "DropoutScreen";

            // Resolves ITranslationService from the running app's MauiContext services, which
            // therefore must be available by the time the sheet is built.
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync(pageName);
        }

        /// <summary>
        /// The cancel command always runs before the abandon command, so abandoning also performs
        /// the cancel step.
        /// </summary>
        private async Task ExecuteAbandon()
        {
            mCancelCommand.Execute(null);
            mAbandonCommand.Execute(null);
        }

        private async Task ExecuteCancel()
        {
            mCancelCommand.Execute(null);
        }
    }
}
