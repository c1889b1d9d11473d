/*
 * A view model for the page that asks the user to confirm removing an already enrolled device from
 * strong authentication. The constructor reads the current flow from the session service and takes
 * the device nickname from its first extra-data entry, which later fills two translated labels.
 * Confirming completes the pending flow step through the strong authentication service, then on
 * success stores the returned flow, clears the stored value through UpdateIno(""), unenrolls the
 * local device if a PIN exists and continues to the next step. A response with a failed header
 * leads to an error page, and one with no header goes to ResponseHelper. Cancelling resets the
 * unenrollment-requested flag and returns to a fresh Home page.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Security;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Security.Authentication;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.Views.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Home;
using TorviVex.Galrivo.App.MyAccounts.Web.Security;
using Microsoft.Extensions.DependencyInjection;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.Unenrollment
{
    public class VMDeviceUnenrollmentAreYouSure : PageViewModel
    {
        private readonly INavigation mNavigation;
        private readonly ISessionService mSessionService;
        private readonly ICredentialsService mCredentialsService;
        /// <summary>
        /// Starts empty so the label placeholders get empty text when the flow has no extra data.
        /// </summary>
        private string existingPhoneName = "";
        private bool mIsBusy;
        private Dictionary<string, string> mTranslations;
        private string mLabelAlreadyInstalled;
        private string mLabelCannotUse;

        public VMDeviceUnenrollmentAreYouSure(INavigation navigation, Page page, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mNavigation = navigation;
            mSessionService = (ISessionService)App.CurrentApp.Handler.MauiContext.Services.GetService(typeof(ISessionService));
            mCredentialsService = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>();

            // With a null Flow or ExtraData the lifted comparison is false, so the nickname stays
            // empty.
            if (mSessionService.Flow?.ExtraData?.Length > 0)
            {
                existingPhoneName = mSessionService.Flow.ExtraData[0].device_nickname;
            }

            SetEventHandlers();
            SetCommands();
        }

        private void SetCommands()
        {
            UnderstoodCommand = new Command(async () => await ExecuteUnderstoodAsync());
            CancelCommand = new Command(async () => await ExecuteCancelAsync());
        }

        private void SetEventHandlers()
        {
            Page.Appearing += async (s, e) => await OnAppearingAsync();
        }

        /// <summary>
        /// mIsBusy blocks a second run while one is pending and is cleared at the end of every
        /// path.
        /// </summary>
        private async Task ExecuteUnderstoodAsync()
        {
            if (mIsBusy)
            {
                return;
            }

            mIsBusy = true;

            await ShowLoaderAsync();

            CompleteAuthenticationResponse completeRes = await App.CurrentApp.Handler.MauiContext.Services.GetService<IStrongAuthenticatonService>().CompleteAutheneticationAsync(new CompleteAuthenticationRequest
            {
                Flow = mSessionService.Flow,
                StepType = mSessionService.Flow.Steps.FirstOrDefault(s => s.Status == "TODO" && s.Action == "COMPLETE")?.Type
            });

            await HideLoaderAsync();

            // Three outcomes: header present and successful, header present but unsuccessful, or
            // no header at all, including a null response.
            if (completeRes?.Header != null)
            {
                if (completeRes.Header.IsSuccess)
                {
                    // The session's flow is replaced by the one the service returned before the
                    // device is unenrolled and the next step is taken.
                    mSessionService.Flow = completeRes.Flow;
                    mCredentialsService.UpdateIno("");

                    await App.CurrentApp.Handler.MauiContext.Services.GetService<ICAAuthentication>().UnenrollDeviceIfPinExists();

                    await StrongAuthHelper.GoToNextStep(Navigation);
                }
                else
                {
                    // The error page gets an empty message and this page's title; its command pops
                    // back to the root page.
                    await mNavigation.PushAsync(new GenericError(new Command(async () =>
                    {
                        await RedirectToHomePage();
                    }), "", Translations["DeviceUnenrollmentAreYouSure_Title"]));
                }
            }
            else
            {
                await ResponseHelper.ProcessUnsuccessfulResponseAsync(completeRes, mNavigation);
            }

            mIsBusy = false;
        }

        private async Task RedirectToHomePage()
        {
            await mNavigation.PopToRootAsync();
        }

        private async Task ExecuteCancelAsync()
        {
            // Resets the flag that VMDeviceUnenrollmentInfo sets to true when the user chose to
            // deactivate a device.
            mCredentialsService.IsUnenrollmentRequested = false;

            // The stack is cleared before the push, so the Home page pushed next is not affected
            // by the clearing.
            XamarinOperations.ClearStack(Navigation);

            await mNavigation.PushAsync(new Views.Home.Home(false, true, false, false));
        }

        private async Task OnAppearingAsync()
        {
            await LoadTranslationsAsync();
        }

        private async Task LoadTranslationsAsync()
        {
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("DeviceUnenrollmentAreYouSure");
            // The nickname fills the {0} placeholder; for a nickname "Work phone", a text "Already
            // installed on {0}" would read "Already installed on Work phone".
            LabelAlreadyInstalled = string.Format(Translations["DeviceUnenrollmentAreYouSure_Label_AlreadyInstalled"], existingPhoneName);
            LabelCannotUse = string.Format(Translations["DeviceUnenrollmentAreYouSure_Label_CannotUse"], existingPhoneName);
        }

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

        public string LabelAlreadyInstalled
        {
            get
            {
                return mLabelAlreadyInstalled;
            }

            set
            {
                SetProperty(ref mLabelAlreadyInstalled, value);
            }
        }

        public string LabelCannotUse
        {
            get
            {
                return mLabelCannotUse;
            }

            set
            {
                SetProperty(ref mLabelCannotUse, value);
            }
        }

        public ICommand UnderstoodCommand { get; set; }

        public ICommand CancelCommand { get; set; }
    }
}
