/*
 * Shows the cash-back vouchers that are still active for the current contract and starts
 * navigation to the expired-voucher list or to a single voucher. Each time the page appears, it
 * shows the loader, loads the page translations, then fetches the vouchers through the contract's
 * "vouchers" link and maps them into VMVoucher rows. Translations must be loaded before the
 * mapping, because every row label is read from that dictionary. The two Execute methods reuse the
 * same session link and services: one fetches inactive vouchers and pushes the expired list, the
 * other downloads the voucher content and pushes the PDF page.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.Jackpot;
using TorviVex.Galrivo.App.MyAccounts.Web.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using System.Collections.ObjectModel;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using System.Collections.Generic;
using System.Windows.Input;
using Microsoft.Maui.Controls;
using System.Threading.Tasks;
using System.Linq;
using System.Net.Http;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using System;
using Microsoft.Maui.Devices;
using System.Globalization;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.Jackpot
{
    public class VMCashbackStatement : PageViewModel
    {
        #region DECLARATIONS
        private VMTabbedMenu mVMTabbedMenu;
        private Dictionary<string, string> mTranslations;
        private bool mHasNoStatements;
        private ObservableCollection<VMVoucher> mStatements;
        #endregion        

        #region CONSTRUCTORS

        /// <summary>
        /// A non-null menu is switched to its detail state before it is stored, so the tab bar
        /// reflects a sub-page while this page is shown.
        /// </summary>
        public VMCashbackStatement(INavigation navigation, Page page, VMTabbedMenu tabbedMenu, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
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
        }

        private void SetEventHandlers(Page page)
        {
            // The handler runs on every appearance, not only the first, so the list is reloaded
            // each time the user comes back to the page.
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        #endregion

        #region USER METHODS
        /// <summary>
        /// The loader stays visible across both awaits, and the fetch comes after the translations
        /// because the row mapping indexes Translations directly.
        /// </summary>
        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            await LoadTranslationsAsync();
            await GetCashBackJackpotAsync();

            await HideLoaderAsync();
        }

        private async Task LoadTranslationsAsync()
        {
            var translationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();
            Translations = await translationService.GetPageTranslationsDictionaryAsync("CashbackStatement");
        }

        private async Task GetCashBackJackpotAsync()
        {
            GetCashBackJackpotResponse res = null;
            // Only the first link whose Rel is "vouchers" is used; if the contract has none, no
            // request is sent, res stays null and the page falls through to the empty state.
            Link voucherLink = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract.Cashback.Links.Where(l => l.Rel == "vouchers").FirstOrDefault();

            if (voucherLink != null)
            {
                var jackpotService = App.CurrentApp.Handler.MauiContext.Services.GetService<IContractsService>();
                var request = new GetCashBackJackpotRequest
                {
                    Href = voucherLink.Href,
                    Guid = voucherLink.Guid
                };

                res = await jackpotService.GetCashBackJackpotAsync(request);

                await ResponseHelper.ProcessResponseAsync(res, Navigation);
            }

            // Amounts are always formatted with French group separators, whatever the device
            // culture, so 2500 is shown as "2 500" followed by the currency symbol.
            var currentCulture = new CultureInfo("fr-FR");

            // A null response, a missing header or a failed header all lead to the same empty
            // state as a successful call with no vouchers.
            if ((res?.Header is not null) && res.Header.IsSuccess)
            {
                if (res.ActiveVouchers != null && res.ActiveVouchers.Count() > 0)
                {
                    var statements = res.ActiveVouchers
                        .Select(v =>
                            new VMVoucher
                            {
                                Number = string.Format(Translations["CashbackJackpot_Label_Number"], v.OfferCode),
                                Amount = v.Amount.ToString("N0", currentCulture) + " " + v.CurrencySymbol,
                                ExpiryDate = Translations["CashbackJackpot_Label_ExpiresOn"] + v.ExpirationDate.ToString("dd/MM/yyyy"),
                                IsExpiryHighlighted = (v.ExpirationDate - DateTime.Today).TotalDays <= 15,
                                IssueDate = Translations["CashbackJackpot_Label_IssuedOn"] + v.EmissionDate.ToString("dd/MM/yyyy"),

                                Href = v.Links.Where(l => l.Rel == "voucher_pdf").FirstOrDefault()?.Href

                            })
                        .ToList();

                    // The list is known to be non-empty here, so the last index is valid; only the
                    // final row is flagged, which lets the view treat it differently.
                    statements[statements.Count - 1].IsLastItem = true;

                    Statements = new ObservableCollection<VMVoucher>(statements);
                }
                else
                {
                    HasNoStatements = true;
                }
            }
            else
            {
                HasNoStatements = true;
            }
        }
        #endregion

        #region VIEW MODEL COMMAND METHODS
        /// <summary>
        /// Sends the same navigation event to both trackers, then asks for the inactive vouchers
        /// through the contract's "vouchers" link.
        /// </summary>
        private async Task ExecuteViewExpiredVouchers()
        {
            await ShowLoaderAsync();
            Analytics.TrackEvent(this.GetType().FullName, new Dictionary<string, string>
            {
                { "ACTION", "Navigate" },
                { "BUTTON", "bons-consommes" }
            });

            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.CASHBACK_LISTE_BON_ACTIFS_EVENT, GestureAction.Navigate, "bons-consommes");

            Link voucherLink = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract.Cashback.Links.Where(l => l.Rel == "vouchers").FirstOrDefault();

            // Without the link there is nothing to request, so the loader is hidden before
            // returning to keep the page usable.
            if (voucherLink == null)
            {
                await HideLoaderAsync();
                return;
            }

            var jackpotService = App.CurrentApp.Handler.MauiContext.Services.GetService<IContractsService>();
            var request = new GetInactiveCashBacksRequest
            {
                Href = voucherLink.Href,
                Guid = voucherLink.Guid
            };
            var res = await jackpotService.GetInactiveCashBacksAsync(request);

            await ResponseHelper.ProcessResponseAsync(res, Navigation);

            if (res.Header is not null && res.Header.IsSuccess)
            {
                // The expired page receives the vouchers list as returned; it is pushed without
                // animation.
                await Navigation.PushAsync(new ExpiredCashbacks(VMTabbedMenu, res.Vouchers), false);
            }

            await HideLoaderAsync();
        }

        /// <summary>
        /// Takes the href of one active voucher and asks for its content with PDF retrieval on,
        /// rotated only on phones and returned as a string rather than as a PDF file.
        /// </summary>
        private async Task ExecuteViewVoucher(string href)
        {
            await ShowLoaderAsync();

            Analytics.TrackEvent(this.GetType().FullName, new Dictionary<string, string>
            {
                { "ACTION", "Navigate" },
                { "BUTTON", "bon-actif" }
            });

            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.CASHBACK_LISTE_BON_ACTIFS_EVENT, GestureAction.Navigate, "bon-actif");

            var voucherService = App.CurrentApp.Handler.MauiContext.Services.GetService<ICashbackService>();

            var request = new GetCashBackJackpotRequest
            {
                Href = href,
                GetVoucherPdf = true,
                RotatePDF = DeviceInfo.Idiom == DeviceIdiom.Phone,
                                    SendAsPDF = false
            };

            string imageString = await voucherService.DownloadVoucherAysnc(request);

            // The same href is handed to the next page along with the downloaded string.
            await Navigation.PushAsync(new VoucherPDF(VMTabbedMenu, imageString, href), false);
            await HideLoaderAsync();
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

        public bool HasNoStatements
        {
            get => mHasNoStatements;
            set => SetProperty(ref mHasNoStatements, value);
        }

        public ObservableCollection<VMVoucher> Statements
        {
            get => mStatements;
            set => SetPropertyValue(ref mStatements, value);
        }

        /// <summary>
        /// Computed on every read from the current local time and raises no change notification, so
        /// bound views only see a new value when they read it again.
        /// </summary>
        public String Date
        {
            get => DateTime.Now.ToString("dd/MM/yyyy");
        }

        public ICommand ViewExpiredVouchersCommand { get; set; }

        public ICommand ViewVoucherCommand { get; set; }
        #endregion
    }
}
