/*
 * Backs a documents page inside a tabbed menu. On construction it marks the Documents tab, reads
 * the current contract from the session service, and records an analytics event and page tags for
 * it. Each time the page appears it shows a loader and loads the page translations, building a
 * tabbed menu from its own translations if none was passed in, and only then clears IsBusy. The
 * three commands log the tap with both trackers, then either push a detail page or download a file
 * whose name and address are read from the loaded translations, so the downloads need an Appearing
 * to have completed first.
 */
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.SecurityAssurance
{
    public class VMDocuments : PageViewModel
    {
        private Contract mContract;
        private Dictionary<string, string> mTranslations;
        private Dictionary<string, string> mTabbedMenuTranslations;
        private VMTabbedMenu mVMTabbedMenu;

        public VMDocuments(INavigation navigation, Page page, Contract contract, VMTabbedMenu tabbedMenu, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            // IsBusy stays true from here until OnAppearingAsync has finished loading
            // translations.
            IsBusy = true;

            // A supplied menu is pointed at Documents here; when none is supplied,
            // LoadTranslationsAsync later builds one already set to Documents.
            if (tabbedMenu != null)
                tabbedMenu.SelectedPageType = TabbedPageType.Documents;

            VMTabbedMenu = tabbedMenu;
            // mContract is read from the session service and supplies the tags for every analytics
            // call and the contract for the detail page.
            mContract = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract;

            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "StatusCode", mContract.GetEtateCompteTag() }, { "TypeCode", mContract.GetEnseigneTag() } });
            SetPageTagging(ATInternetTags.GESTION_COMPTE_DOCUMENTS, mContract.GetEnseigneTag(), mContract.GetEtateCompteTag());

            SetEventHandlers(page);
            SetCommands();
        }

        private void SetCommands()
        {
            DownloadFICACommand = new Command(async () => await ExecuteDownloadFICAAsync());
            DownloadInformationNoticeCommand = new Command(async () => await ExecuteDownloadInformationNoticeAsync());
            GoToDetailsCommand = new Command(async () => await ExecuteGoToDetailsAsync());
        }

        private void SetEventHandlers(Page page)
        {
            // The handler is attached once per view model but runs on every Appearing, so page
            // translations are fetched again each time the page is shown.
            page.Appearing += async (s, e) => await OnAppearingAsync();
        }

        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            await LoadTranslationsAsync();
            await HideLoaderAsync();
            IsBusy = false;
        }

        private async Task LoadTranslationsAsync()
        {
            // The menu is built only on the first Appearing without one; later Appearings find
            // VMTabbedMenu set and fetch only the page translations.
            if (VMTabbedMenu == null)
            {
                TabbedMenuTranslations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("SecurityAssuranceDocumentsTabbedMenu");
                VMTabbedMenu = new VMTabbedMenu(Navigation, mContract, TabbedPageType.Documents, TabbedMenuTranslations);
            }

            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("SecurityAssuranceDocuments");
        }

        private async Task ExecuteGoToDetailsAsync()
        {
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "certificat-adhesion" }, { "StatusCode", mContract.GetEtateCompteTag() }, { "TypeCode", mContract.GetEnseigneTag() } });
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.GESTION_COMPTE_DOCUMENTS_EVENT, GestureAction.Navigate, mContract.GetEnseigneTag(), mContract.GetEtateCompteTag(), "certificat-adhesion");
            // Passes the same contract and tabbed menu to the detail page so it shares the menu
            // state, and pushes it without animation.
            await Navigation.PushAsync(new Views.SecurityAssurance.Detail(mContract, VMTabbedMenu), false);
        }

        private async Task ExecuteDownloadFICAAsync()
        {
            // The loader is shown here but HideLoaderAsync is handed to the file helper as a
            // callback, so hiding it is left to that helper.
            await ShowLoaderAsync();
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "fica" }, { "StatusCode", mContract.GetEtateCompteTag() }, { "TypeCode", mContract.GetEnseigneTag() } });
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.GESTION_COMPTE_DOCUMENTS_EVENT, GestureAction.Navigate, mContract.GetEnseigneTag(), mContract.GetEtateCompteTag(), "fica");
            // Both keys must exist in Translations: First throws if either is missing, and
            // Translations is null until OnAppearingAsync has loaded it.
            await Helpers.FileHelper.ChooseDirectoryAndExecuteDownloadFileAsync(Translations.First(t => t.Key == "SecurityAssuranceDocuments_Link_FICAFileName").Value, Translations.First(t => t.Key == "SecurityAssuranceDocuments_Link_FICAUri").Value, null, HideLoaderAsync, Navigation);
        }

        private async Task ExecuteDownloadInformationNoticeAsync()
        {
            await ShowLoaderAsync();
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "notice-information" }, { "StatusCode", mContract.GetEtateCompteTag() }, { "TypeCode", mContract.GetEnseigneTag() } });
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.GESTION_COMPTE_DOCUMENTS_EVENT, GestureAction.Navigate, mContract.GetEnseigneTag(), mContract.GetEtateCompteTag(), "notice-information");
            // Same pattern as the FICA download, using the information notice file name and
            // address keys.
            await Helpers.FileHelper.ChooseDirectoryAndExecuteDownloadFileAsync(Translations.First(t => t.Key == "SecurityAssuranceDocuments_Link_InformationNoticeFileName").Value, Translations.First(t => t.Key == "SecurityAssuranceDocuments_Link_InformationNoticeUri").Value, null, HideLoaderAsync, Navigation);
        }

        /// <summary>
        /// Set once per Appearing; SetProperty raises a change notification so bound labels refresh
        /// when the dictionary is replaced.
        /// </summary>
        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        public Dictionary<string, string> TabbedMenuTranslations
        {
            get => mTabbedMenuTranslations;
            set => SetProperty(ref mTabbedMenuTranslations, value);
        }

        public ICommand DownloadFICACommand { get; set; }
        public ICommand DownloadInformationNoticeCommand { get; set; }
        public ICommand GoToDetailsCommand { get; set; }

        /// <summary>
        /// Raises a change notification because the menu can be created after the page is already
        /// bound.
        /// </summary>
        public VMTabbedMenu VMTabbedMenu
        {
            get => mVMTabbedMenu;
            set => SetProperty(ref mVMTabbedMenu, value);
        }
    }
}
