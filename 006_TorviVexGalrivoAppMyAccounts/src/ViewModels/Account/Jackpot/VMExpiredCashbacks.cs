/*
 * Lists a contract's used or expired cash-back vouchers, which the caller passes in already
 * fetched. Analytics and page tagging are sent once at construction. On each appearance, the
 * translations are loaded and only then is the stored list mapped into VMVoucher rows for binding,
 * because every label comes from that dictionary.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using System;
using System.Collections.ObjectModel;
using Microsoft.Maui.Controls;
using System.Threading.Tasks;
using System.Linq;
using System.Globalization;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.AppCenter.Analytics;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.Jackpot
{
    /// <summary>
    /// The class has no access modifier, so it is internal to its assembly.
    /// </summary>
    class VMExpiredCashbacks : PageViewModel
    {
        #region DECLARATIONS
        /// <summary>
        /// Holds the raw vouchers from the constructor until the page appears and converts them.
        /// </summary>
        private List<CashBackVoucher> mListInActiveVouchers;
        private VMTabbedMenu mVMTabbedMenu;
        private Dictionary<string, string> mTranslations;

        private ObservableCollection<VMVoucher> mInActiveVouchers;
        #endregion

        #region CONSTRUCTORS
        public VMExpiredCashbacks(INavigation navigation, Page page, VMTabbedMenu tabbedMenu, List<CashBackVoucher> inActiveVouchers, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mListInActiveVouchers = inActiveVouchers;

            if (tabbedMenu != null)
            {
                tabbedMenu.SelectedPageType = TabbedPageType.Detail;
            }

            VMTabbedMenu = tabbedMenu;

            SetTags();
            SetEventHandlers(page);
        }
        #endregion

        #region EVENTS              
        private void SetTags()
        {
            // Runs from the constructor, so the events fire once per page instance rather than on
            // every appearance.
            Analytics.TrackEvent(this.GetType().FullName);
            SetPageTagging(ATInternetTags.CASHBACK_LISTE_BONS_CONSOMMES);
        }

        private void SetEventHandlers(Page page)
        {
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        #endregion

        #region USER METHODS
        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            await LoadTranslationsAsync();
            // Must follow LoadTranslationsAsync, since the mapping reads labels from Translations
            // by key.
            SetInActiveVouchers();

            await HideLoaderAsync();
        }

        private async Task LoadTranslationsAsync()
        {
            var translationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();
            Translations = await translationService.GetPageTranslationsDictionaryAsync("ExpiredCashbacks");
        }

        private void SetInActiveVouchers()
        {
            // A null or empty list leaves InActiveVouchers unset, so nothing is shown.
            if (mListInActiveVouchers != null && mListInActiveVouchers.Count() > 0)
            {
                // This uses the local date and time, not just the date, so a voucher expiring
                // earlier today also counts as before today.
                var today = DateTime.Now;
                var culture = new CultureInfo("fr-FR");
                var inActiveVouchers = mListInActiveVouchers
                    .Select(v =>
                        new VMVoucher
                        {
                            Amount = v.Amount.ToString("N0", culture) + " " + v.CurrencySymbol,
                            ExpiryDate = Translations["ExpiredCashbacks_Label_ExpiresOn"] + v.ExpirationDate.ToString("dd/MM/yyyy"),
                            IssueDate = Translations["ExpiredCashbacks_Label_IssuedOn"] + v.EmissionDate.ToString("dd/MM/yyyy"),
                            UsedDate = v.ExpirationDate < today ? Translations["ExpiredCashbacks_Label_Expired"] : Translations["ExpiredCashbacks_Label_UsedOn"] + v.ConsumptionDate.Value.ToString("dd/MM/yyyy"),
                            Number = Translations["ExpiredCashbacks_Label_Number"] + v.Number
                        })
                    .ToList();

                // The list is non-empty here, so only its final row is flagged as last.
                inActiveVouchers[inActiveVouchers.Count - 1].IsLastItem = true;

                InActiveVouchers = new ObservableCollection<VMVoucher>(inActiveVouchers);
            }
        }
        #endregion

        #region PUBLIC PROPERTIES
        public VMTabbedMenu VMTabbedMenu
        {
            get => mVMTabbedMenu;
            set => SetProperty(ref mVMTabbedMenu, value);
        }

        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        public ObservableCollection<VMVoucher> InActiveVouchers
        {
            get => mInActiveVouchers;
            set => SetPropertyValue(ref mInActiveVouchers, value);
        }
        #endregion
    }
}
