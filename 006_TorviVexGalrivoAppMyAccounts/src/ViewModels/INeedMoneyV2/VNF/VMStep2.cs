/*
 * Backs the N-times transfer offer page, which is reached with an amount and a duration. The
 * constructor keeps the account, its VirementNFoisOffer and both values. Each appearance loads the
 * page translations, builds the bounds message and the requested-amount title, then fetches the
 * legal mentions for the account's rate scale. The how-it-works and legal-mentions sheets reuse
 * that text. Continue hands the account, amount, duration and offer unchanged to Step3.
 */
using TorviVex.Galrivo.App.MyAccounts.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.VNF;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoneyV2.VNF
{
    /// <summary>
    /// Offer step of the N-times transfer: the amount asked, the offer's bounds, how it works and
    /// its legal notices; continuing opens Step3, which simulates the amount and duration.
    /// </summary>
    public class VMStep2 : PageViewModel
    {
        private readonly RevolvingAccount _revolvingAccount;
        /// <summary>
        /// Read from the account once, so reassigning the account's VirementNFoisOffer later is not
        /// seen here.
        /// </summary>
        private readonly AccountOffer _accountOffer;
        private readonly double _amountRequested;
        /// <summary>
        /// Duration chosen earlier. It is not shown on this page and is only forwarded to Step3.
        /// </summary>
        private readonly int _duration;
        /// <summary>
        /// Null until a fetch succeeds; until then, both sheets receive null.
        /// </summary>
        private string _legalMentions;
        private Dictionary<string, string> _translations;
        private FormattedString _amountMessage;
        private FormattedString _titleAmountMessage;

        public VMStep2(INavigation navigation, Page page, RevolvingAccount account, double amountRequested, int duration, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            _revolvingAccount = account;
            _accountOffer = account.VirementNFoisOffer;
            _amountRequested = amountRequested;
            _duration = duration;
            ContinueCommand = new Command(async () =>
            {
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_VNFSTEP2_CONTINUE_TAG, GestureAction.Navigate, "continuer");
                await Navigation.PushAsync(new Step3(_revolvingAccount, _amountRequested, _duration, _accountOffer));
            });
            HowItWorksCommand = new Command(async () => await ExecuteHowItWorksAsync());
            ShowLegalMentionsCommand = new Command(async () => await ExecuteShowLegalMentions());
            SetPageTagging(ATInternetTags.INEEDMONEY_VNFSTEP2_TAG);
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("INeedMoneyVNFStep2");
            // The minimum fills {0} in its default culture-formatted form. The maximum is joined
            // with the symbol first and fills {1}. For example, 500 and 3000 with € give 500 and
            // 3000 €. No N2 fr-FR format is applied here.
            AmountMessage = string.Format(Translations["INeedMoneyVNFStep2_Label_SubTextV2"], _accountOffer.MinimumPossibleAmount, _accountOffer.MaximumPossibleAmount + " " + _revolvingAccount.CurrencySymbol).ToFormattedString();
            // The requested amount is concatenated in its default string form, so 1500 gives 1500
            // € at the single placeholder.
            TitleAmountMessage = string.Format(Translations["INeedMoneyVNFStep2_Label_AmountRequestedTop"], _amountRequested + " " + _revolvingAccount.CurrencySymbol).ToFormattedString();
            // The messages are set before this call, so they do not wait on it.
            var step2Res = await App.CurrentApp.Handler.MauiContext.Services.GetService<IINeedMoneyService>().GetINeedMoneyVNFStep2(new GetINeedMoneyVNFStep2Request()
            {
                RateScaleCode = _revolvingAccount.RateScaleCode
            });
            // Every response, successful or not, is handed to
            // ResponseHelper.ProcessUnsuccessfulResponseAsync before the success test below.
            await ResponseHelper.ProcessUnsuccessfulResponseAsync(step2Res, Navigation);
            // Once the response is non-null, its Header is read without a further null check.
            if (step2Res != null && step2Res.Header.IsSuccess)
            {
                _legalMentions = step2Res.LegalMentions;
            }
            await HideLoaderAsync();
        }

        private async Task ExecuteShowLegalMentions()
        {
            // The text is built with the "VPlus" key and the mentions fetched on appearance.
            await new LegalMentionsBottomSheet(await StringOperations.BuildLegalMentionsAsync("VPlus", _legalMentions)).ShowAsync();
        }

        private async Task ExecuteHowItWorksAsync()
        {
            // The advantages translations are fetched on each tap with no loader shown. This sheet
            // is the transfer one from Views.Account.TransferPlus.
            await new Views.Account.TransferPlus.AdvantageBottomSheet(await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("TransferPlusAdvantages"), _legalMentions).ShowAsync();
        }

        public Dictionary<string, string> Translations
        {
            get => _translations;
            set => SetProperty(ref _translations, value);
        }

        public FormattedString AmountMessage
        {
            get => _amountMessage;
            set => SetProperty(ref _amountMessage, value);
        }

        public FormattedString TitleAmountMessage
        {
            get => _titleAmountMessage;
            set => SetProperty(ref _titleAmountMessage, value);
        }

        public ICommand ContinueCommand { get; set; }
        public ICommand HowItWorksCommand { get; set; }
        public ICommand ShowLegalMentionsCommand { get; set; }
    }
}
