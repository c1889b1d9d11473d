/*
 * View model for an error page: on construction it records an analytics event and a page tag, and
 * it wires a close command that sends a tracker event and pushes the dashboard. Each time the page
 * appears, it shows a loader and fetches the page's translation dictionary. From that dictionary
 * it builds a telephone image URL, a number and an HTML snippet for binding. The translation
 * service resolved in the constructor is the only dependency that loading relies on.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Home;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Devices;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountDetail.AccountInfo
{
    public class VMCoHolderErrorPage : PageViewModel
    {
        private ITranslationService mTranslationService;
        private String mTelephoneImage;
        private String mTelephoneImageNumber;
        private String mTelephoneHTML;
        private Dictionary<string, string> mTranslations;

        public VMCoHolderErrorPage(Microsoft.Maui.Controls.INavigation navigation, Microsoft.Maui.Controls.Page page, PageViewModel.TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            // If this resolves to null, the later call in LoadTranslationsAsync throws, and
            // OnAppearingAsync swallows the exception.
            mTranslationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();

            SetTags();
            SetCommands();
            SetEventHandlers(page);

        }

        private void SetTags()
        {
            Analytics.TrackEvent(this.GetType().FullName);
            SetPageTagging(ATInternetTags.AUG_WITH_CO_HOLDER_PAGE_KO);
        }

        private void SetEventHandlers(Microsoft.Maui.Controls.Page page)
        {
            // The handler runs on every appearance, so translations are fetched again each time
            // the page returns to view.
            page.Appearing += async (sender, e) =>
            {
                await OnAppearingAsync();
            };
        }

        private void SetCommands()
        {
            this.CloseCommand = new Microsoft.Maui.Controls.Command(async () =>
            {
                await ExecuteClose();
            });
        }

        private async Task ExecuteClose()
        {
            Analytics.TrackEvent(this.GetType().FullName, new Dictionary<string, string>
            {
                { "ACTION", "Navigate" },
                { "BUTTON", "fermer" }
            });

            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.AUG_WITH_CO_HOLDER_PAGE_KO_FERMER, GestureAction.Navigate, "fermer");
            // Pushes a new Dashboard instance on top of this page, so the error page stays on the
            // navigation stack beneath it.
            await Navigation.PushAsync(new Dashboard("",""));
        }

        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            // Any failure, such as a missing translation key, is only written to debug output.
            // Properties set before the failure keep their values.
            try
            {
                await LoadTranslationsAsync();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex);
            }
            finally
            {
                // Runs on both success and failure, so the loader never stays visible after an
                // error.
                await HideLoaderAsync();
            }
        }

        private async Task LoadTranslationsAsync()
        {
            var pageName = "CoHolderErrorPage";
            this.Translations = await mTranslationService.GetPageTranslationsDictionaryAsync(pageName);
            // The repository path and the translated image path are joined with no separator added
            // between them.
            TelephoneImage = App.CurrentApp.Handler.MauiContext.Services.GetService<IConfigurationService>().Configuration.APIs.RepositoryPath + Translations[pageName + "_Image_Telephone"];
            TelephoneImageNumber = Translations[pageName + "_Number_TelephoneImageNumber"];
            // The translated format gets {0} as "tel: " plus the number and {1} as the image URL,
            // so a number "0102" yields "tel: 0102".
            String tel = String.Format(Translations[pageName + "_TelephoneHtml"], "tel: " + TelephoneImageNumber, TelephoneImage);

            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                // On iOS only, a viewport meta tag is prepended to fix the width to the device and
                // cap zoom at 1.
                tel = tel.Insert(0, "<meta name='viewport' content='width=device-width,initial-scale=1,maximum-scale=1' />");
            }

            // Assigned once, after all string work, so bindings see only the finished HTML.
            TelephoneHTML = tel;
        }

        public String TelephoneImage
        {
            get => mTelephoneImage;
            set => SetProperty(ref mTelephoneImage, value);
        }

        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        public String TelephoneImageNumber
        {
            get => mTelephoneImageNumber;
            set => SetProperty(ref mTelephoneImageNumber, value);
        }

        public String TelephoneHTML
        {
            get => mTelephoneHTML;
            set => SetProperty(ref mTelephoneHTML, value);
        }

        public ICommand CloseCommand { get; set; }
    }
}
