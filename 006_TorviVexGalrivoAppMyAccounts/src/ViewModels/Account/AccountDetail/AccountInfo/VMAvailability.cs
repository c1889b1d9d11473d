/*
 * Builds an availability block's view model from one AccountInfo. Every label comes from the
 * translation table under a key prefix made from the info's Type. The amount is formatted with
 * fr-FR rules and the currency symbol. A banner with a button becomes a VMBannerButton, which a
 * non-empty aaGuid can retarget. ToVMBannerButton is internal and static so other blocks can build
 * banners the same way, and the info popup reuses the same key prefix.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Banners;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Views;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountDetail.AccountInfo
{
    /// <summary>
    /// Account-detail block of one availability (card payments or cash withdrawals): its title,
    /// the date, a picture and the amount available, then the banner given with it.
    /// </summary>
    public class VMAvailability : VMAccountInfoBase
    {
        /// <summary>
        /// Kept only so the info popup can be shown on this navigation stack.
        /// </summary>
        private readonly INavigation mNavigation;
        /// <summary>
        /// The key prefix, for example "AccountDetail_CashWithdrawalAvailability", to which each
        /// label appends its suffix.
        /// </summary>
        private readonly string mKey;

        public VMAvailability(INavigation navigation, Dictionary<string, string> translations, string currencySymbol, Model.Accounts.AccountInfo availability,
            BannerButton bannerButton, RevolvingAccount revolvingAccount, string aaGuid = "")
            : base(translations, currencySymbol)
        {
            mNavigation = navigation;
            mKey = $"AccountDetail_{availability.Type}";
            // GetValueOrDefault returns null for a missing label, so Title and Description may be
            // null.
            Title = translations.GetValueOrDefault($"{mKey}_Label_Title");
            Description = translations.GetValueOrDefault($"{mKey}_Label_Description");
            // A missing AsAt label falls back to "{0}", which shows the bare date. A null
            // SituationDate uses today.
            AsAt = string.Format(translations.GetValueOrDefault($"{mKey}_Label_AsAt") ?? "{0}",
                (availability.SituationDate ?? DateTime.Today).ToString("dd/MM/yyyy"));
            // With fr-FR rules, 1234.5 becomes "1 234,50", and the symbol follows directly with no
            // space.
            AmountString = availability.Amount.ToString("N2", new CultureInfo("fr-FR")) + CurrencySymbol;
            // Any type other than CashWithdrawalAvailability gets the card picture.
            ImageSource = availability.Type == InfoType.CashWithdrawalAvailability ? "picto_grn_atm.png" : "picto_grn_card.png";
            ImageHeight = 50;
            // The star-sized left column takes the remaining width, while the right column stays
            // at 20.
            LeftPadding = new GridLength(1, GridUnitType.Star);
            RightPadding = new GridLength(20, GridUnitType.Absolute);
            TopFrameMargin = new Thickness(0, 0, 0, 20);
            // No contract is passed; this block's banner carries only the revolving account.
            VMBannerButton = ToVMBannerButton(translations, bannerButton, null, revolvingAccount);
            // A non-empty aaGuid replaces the AccountGuid that ToVMBannerButton copied from the
            // banner.
            if (VMBannerButton != null && !string.IsNullOrEmpty(aaGuid))
            {
                VMBannerButton.AccountGuid = aaGuid;
            }
            // Visibility follows only whether a banner view model was built.
            IsBannerButtonVisible = VMBannerButton != null;
        }

        /// <summary>
        /// What the banner view shows of a banner the server sent, or null when none was sent or
        /// it has no button to show.
        /// </summary>
        internal static VMBannerButton ToVMBannerButton(Dictionary<string, string> translations, BannerButton banner, Contract contract, RevolvingAccount account)
        {
            // A banner whose ShowButton is false gives null, the same as no banner.
            if (banner == null || !banner.ShowButton) return null;
            // Labels use "Banner_{BannerType}" keys. LinkAmount is formatted like the block's
            // amount but without a currency symbol, and the offer is null when no account is
            // given.
            return new VMBannerButton
            {
                BannerHeading = translations.GetValueOrDefault($"Banner_{banner.BannerType}_Label_Heading"),
                BannerButtonLabel = translations.GetValueOrDefault($"Banner_{banner.BannerType}_Button"),
                BannerLink = banner.ButtonLink,
                BannerLinkAmount = banner.LinkAmount.ToString("N2", new CultureInfo("fr-FR")),
                ShowLink = banner.ShowLink,
                RedirectionPage = banner.RedirectionPage,
                Contract = contract,
                Account = account,
                // The offer a TCC banner opens (its advantages, then its step 1).
                AccountOffer = account?.TransfertComptantCreditOffer,
                AccountGuid = banner.AccountGuid
            };
        }

        public async override Task ExecuteShowInfoPopUpAsync()
        {
            // INativePages is resolved from the app's services on each call, and the popup texts
            // use the same key prefix as the block.
            await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ContractInfoPopup(mNavigation,
                Translations.GetValueOrDefault($"{mKey}_InfoPopup_Title"), Translations.GetValueOrDefault($"{mKey}_InfoPopup_Text"));
        }

        public string Title { get; set; }
        public string AsAt { get; set; }
        public string Description { get; set; }
        public string AmountString { get; set; }
        public string ImageSource { get; set; }
        public double ImageHeight { get; set; }
        public GridLength LeftPadding { get; set; }
        public GridLength RightPadding { get; set; }
        public Thickness TopFrameMargin { get; set; }
        public bool IsBannerButtonVisible { get; set; }
        public VMBannerButton VMBannerButton { get; set; }
    }
}
