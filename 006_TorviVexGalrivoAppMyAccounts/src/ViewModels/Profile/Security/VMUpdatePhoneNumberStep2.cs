/*
 * Backs a phone-number update page that only shows translated text and a way back. Each time the
 * page appears it shows the loader, fetches this page's translation dictionary and hides the
 * loader. The return command pushes a new SecurityPreferences page rather than popping the stack.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TitleBar;
using TorviVex.Galrivo.App.MyAccounts.Views.Profile.Security;
using Microsoft.Extensions.DependencyInjection;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Security
{
    public class VMUpdatePhoneNumberStep2 : PageViewModel
    {
        INavigation mNavigation;
        Dictionary<string, string> mTranslations;
        VMTitleBar mVMTitleBar;
        VMStepsContainer mVMStepsContainer;

        #region Constructor

        public VMUpdatePhoneNumberStep2(INavigation navigation, Page page, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mNavigation = navigation;
            VMStepsContainer = new VMStepsContainer(2, 2);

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
            // The handler runs on every appearance, not just the first, so translations are
            // fetched again whenever the page returns to view. The async lambda is async void, so
            // a failure while loading is not returned to any caller.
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
            // The translation service is resolved from the MAUI service provider on each call. The
            // key "UpdatePhoneNumberStep2" selects this page's strings, and the result replaces
            // the whole bound dictionary.
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("UpdatePhoneNumberStep2");
        }

        async Task ExecReturnCommand()
        {
            // A new SecurityPreferences instance is pushed, so the pages of this flow stay on the
            // navigation stack beneath it.
            await mNavigation.PushAsync(new SecurityPreferences());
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
