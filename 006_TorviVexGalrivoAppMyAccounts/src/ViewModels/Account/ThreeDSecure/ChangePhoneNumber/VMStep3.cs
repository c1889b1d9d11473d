/*
 * Drives the last page of a three-step phone number change flow under ThreeDSecure. On
 * construction it records an App Center event named after its type, sets the page tag, and wires
 * the Appearing handler and the back command. Each appearance calls XamarinOperations.ClearStack
 * on the navigation, then loads this page's translations while the loader is shown. The back
 * command sends an App Center event and an AT Internet event tag for the "retour" button, then
 * pushes the account Detail page for the session's current contract.
 */
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.ThreeDSecure.ChangePhoneNumber
{
    public class VMStep3 : PageViewModel
    {
        private Dictionary<string, string> mTranslations;

        private VMStepsContainer mVMStepsContainer;

        public VMStep3(Microsoft.Maui.Controls.INavigation navigation, Microsoft.Maui.Controls.Page page, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            // Marks this page as the third and final step in the steps indicator.
            VMStepsContainer = new VMStepsContainer(currentStep: 3, steps: 3);

            Analytics.TrackEvent(GetType().FullName);
            SetPageTagging(ATInternetTags._3DS_MAJ_TÉLÉPHONE_PAGE_OK);
            SetEventHandlers(page);
            SetCommands();
        }

        private void SetCommands()
        {
            BackToAccountDetailCommand = new Microsoft.Maui.Controls.Command(async () => {
                await ExecBackToAccountDetails();
            });
        }

        private void SetEventHandlers(Microsoft.Maui.Controls.Page page)
        {
            page.Appearing += async (sender, e) => {
                await OnAppearingAsync();
            };
        }

        private async Task OnAppearingAsync()
        {
            // Called before any awaited work, on every appearance of the page.
            XamarinOperations.ClearStack(Navigation);

            await ShowLoaderAsync();
            await LoadTranslationsAsync();
            await HideLoaderAsync();
        }

        private async Task LoadTranslationsAsync()
        {
            Translations = await ((ITranslationService)App.CurrentApp.Handler.MauiContext.Services.GetService(typeof(ITranslationService))).GetPageTranslationsDictionaryAsync("ThreeDSecureChangePhoneNumberStep3");
        }

        private async Task ExecBackToAccountDetails()
        {
            // Uses the type name again, as the constructor's event does; the ACTION and BUTTON
            // properties set this one apart.
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>()
            {
                { "ACTION", "Navigate" },
                { "BUTTON", "retour" }
            });

            ((IATInternetTracker)App.CurrentApp.Handler.MauiContext.Services.GetService(typeof(IATInternetTracker))).SendEventTag(ATInternetTags._3DS_MAJ_TÉLÉPHONE_PAGE_2_EVENT, GestureAction.Navigate, "retour");

            // The session's CurrentContract is read when the button is tapped, and null is passed
            // as the Detail page's second argument.
            await Navigation.PushAsync(new Detail(((ISessionService)App.CurrentApp.Handler.MauiContext.Services.GetService(typeof(ISessionService))).CurrentContract, null));
        }

        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set
            {
                SetProperty(ref mTranslations, value);
            }
        }

        public VMStepsContainer VMStepsContainer
        {
            get => mVMStepsContainer;
            set
            {
                SetProperty(ref mVMStepsContainer, value);
            }
        }

        #region Commands
        public ICommand BackToAccountDetailCommand { get; set; }
        #endregion Commands
    }
}
