/*
 * Backs the PIN-change page reached after the authentication service accepts the new PIN. It
 * builds its step indicator, then on every appearance shows the loader, loads this page's
 * translations and hides the loader. Its return command pops straight to the root page.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TitleBar;
using Microsoft.Extensions.DependencyInjection;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Security
{
    public class VMUpdatePinCodeStep3 : PageViewModel
    {
        INavigation mNavigation;
        Dictionary<string, string> mTranslations;
        VMTitleBar mVMTitleBar;
        VMStepsContainer mVMStepsContainer;

        #region Constructor

        public VMUpdatePinCodeStep3(INavigation navigation, Page page, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mNavigation = navigation;
            VMStepsContainer = new VMStepsContainer(3, 3);

            SetEventHandlers();
            SetCommands();
        }

        void SetCommands()
        {
            ReturnCommand = new Command(async () => await ExecReturnCommand());
        }
        #endregion

        #region EventHandlers

        void SetEventHandlers()
        {
            // The async void handler runs on each appearance, so the translations are reloaded
            // every time the page comes back into view.
            Page.Appearing += async (object sender, System.EventArgs e) => await OnAppearingAsync();
        }

        #endregion

        #region METHODES

        async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            await LoadTranslationsAsync();
            await HideLoaderAsync();
        }

        async Task LoadTranslationsAsync()
        {
            // The key "UpdatePinCodeStep3" selects this page's strings from the translation
            // service resolved from the MAUI service provider.
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("UpdatePinCodeStep3");
        }

        async Task ExecReturnCommand()
        {
            // Popping to the root removes every page of the PIN flow at once, so a back navigation
            // cannot reach the entry step again.
            await mNavigation.PopToRootAsync();
        }

        #endregion

        #region PROPERTIES

        public Dictionary<string, string> Translations { get { return mTranslations; } set => SetProperty(ref mTranslations, value); }
        public VMTitleBar VMTitleBar { get { return mVMTitleBar; } set => SetProperty(ref mVMTitleBar, value); }
        public VMStepsContainer VMStepsContainer { get { return mVMStepsContainer; } set => SetProperty(ref mVMStepsContainer, value); }
        public ICommand ReturnCommand { get; set; }

        #endregion
    }
}
