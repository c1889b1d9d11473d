/*
 * Drives the first page of the deferred-debit sign-up. Each time the page appears, it shows a
 * loader, asks the deferred-debit service for step 0 of the current contract and fetches the page
 * translations. From the returned price it then decides whether the service is paid and fills the
 * framed disclaimer. The view model keeps the price and the paid flag, and both commands use them:
 * Continue hands both to the step-2 page, and How it works formats the price into an explanatory
 * bottom sheet.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Common;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Extensions.DependencyInjection;
using System.Globalization;
using Plugin.LocalNotification;
using CommunityToolkit.Maui.Views;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.CardOptions;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Views.DeferredDebit;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.DeferredDebit
{
    public class VMStep1V2 : PageViewModel
    {
        #region ////// PRIVATE FIELDS //////
        /// <summary>
        /// Price string exactly as the step-0 service returned it. It stays null if that call
        /// fails, which shows the error popup instead.
        /// </summary>
        private string mPrice;
        private Dictionary<string, string> _translations;
		private bool _isPaidService;
		private FormattedString _framedDisclaimer;
        #endregion

        #region  ////// PUBLIC FIELDS //////
        public Dictionary<string, string> Translations { get { return _translations; } set { SetProperty(ref _translations, value); } }
		/// <summary>
		/// True when the step-0 price parses to a non-zero number; the same flag is passed on to
		/// the step-2 page and to the bottom sheet.
		/// </summary>
		public bool IsPaidService { get { return _isPaidService; } set { SetProperty(ref _isPaidService, value); } }
		public FormattedString FramedDisclaimer { get { return _framedDisclaimer; } set { SetProperty(ref _framedDisclaimer, value); } }
		#endregion
		#region  ////// BUTTON COMMAND //////
		public ICommand ContinueCommand { get; set; }
        public ICommand HowItWorksCommand { get; set; }
        #endregion
        #region Constructors
        public VMStep1V2(INavigation navigation, Page page, PageViewModel.TitleBarDTO titleBarInfo) :
            base(navigation, page, titleBarInfo)
        {
            SetTags();
            SetEventHandlers(page);
            SetCommands();
        }
        /// <summary>
        /// Runs once, at construction, so the AppCenter event and the page tag are sent once per
        /// view model even though the data reloads on every appearance.
        /// </summary>
        private void SetTags()
        {
            Microsoft.AppCenter.Analytics.Analytics.TrackEvent(this.GetType().FullName);
            SetPageTagging(ATInternetTags.PASSAGE_DÉBIT_DIFFÉRÉ_PAGE_1);
        }
        private void SetEventHandlers(Page page)
        {
            // The handler stays attached for the page's lifetime, so every Appearing repeats the
            // step-0 call and the translation fetch, including a return from step 2.
            page.Appearing += async (s, e) =>
            {
                await OnAppearingAsync();
            };
        }
        private async Task OnAppearingAsync()
        {
            await this.ShowLoaderAsync();
            await LoadTranslationAndDataAsync();
            await this.HideLoaderAsync();
        }

        private async Task LoadTranslationAndDataAsync()
        {
            var accountNumber = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract.ExternalReference;
            var deferredDebitService = App.CurrentApp.Handler.MauiContext.Services.GetService<IDeferredDebitService>();
            var translationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();
            var step0Res = await deferredDebitService.GetDeferredDebitStep0(new GetDeferredDebitStep0Request() { AccountNumber = accountNumber });
            // The translations are fetched even when step 0 fails, so the page still gets its
            // labels in that case.
            var translation = await translationService.GetPageTranslationsDictionaryAsync("DeferredDebitStep1V2");
            if (step0Res.Header.IsSuccess)
			{
                // Parsing with the invariant culture means a dot decimal separator is read the
                // same on any device locale: "0" or "0.00" gives a free service, "2.50" a paid
                // one.
                IsPaidService = double.Parse(step0Res.Price, CultureInfo.InvariantCulture) != 0;
                // The raw string is kept, not the parsed number, so the exact text the service
                // sent is what gets formatted into labels and passed forward.
                mPrice = step0Res.Price;
				// The price fills the template's {0} placeholder, e.g. "2.50", and the result is
				// converted to a FormattedString for the label.
				FramedDisclaimer = String.Format(translation["DeferredDebitStep1V2_Label_FramedDisclaimer"], mPrice).ToFormattedString();
			}
			else
			{
				// Without the price the service is not offered as free: the error popup's OK leaves
				// the flow.
				await step0Res.ProcessUnsuccessfulResponseAsync(Navigation);
			}
			// This assignment runs after either branch, so the bindings receive the labels on
			// success and on failure alike.
			Translations = translation;
        }
        private void SetCommands()
        {
            ContinueCommand = new Command(async () =>
            {
                await ExeContinueCommand();
            });
            HowItWorksCommand = new Command(async () =>
            {
                await ExecHowItWorksCommand();
            });
        }
        private async Task ExeContinueCommand()
        {
            // The tap is recorded on two channels, AppCenter and AT Internet, under the same
            // button label.
            Microsoft.AppCenter.Analytics.Analytics.TrackEvent(this.GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "passer-debit-diff" } });
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.PASSAGE_DÉBIT_DIFFÉRÉ_PAGE_1_EVENT, GestureAction.Navigate, "passer-debit-diff");
            // The paid flag and the raw price string are forwarded to the step-2 page.
            await Navigation.PushAsync(new Step2V2(IsPaidService, mPrice));
        }

        private async Task ExecHowItWorksCommand()
        {
            var translationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();
            // The bottom-sheet translations are fetched again on every tap rather than kept on the
            // view model.
            var translationList = await translationService.GetPageTranslationsDictionaryAsync("DeferredDebitBottomSheet");
            // Both placeholders, {0} and {1}, receive the same price, e.g. "2.50" twice. The
            // formatted text replaces the template in the dictionary handed to the sheet.
            translationList["DeferredDebitBottomSheet_Label_CostDescription"] = string.Format(translationList["DeferredDebitBottomSheet_Label_CostDescription"], mPrice, mPrice);
			await new WhatIsDeferredDebitBottomSheet(translationList, IsPaidService) { BackgroundColor = (Color)Application.Current.Resources["white"] }.ShowAsync(true);
        }
        #endregion
    }
}
