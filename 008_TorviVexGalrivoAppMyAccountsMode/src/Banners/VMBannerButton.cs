/*
 * View-side form of a banner button: display strings, the redirection target, the contract,
 * revolving account and offer it concerns, a Xamarin.Forms margin and a command.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Values;
using System.Windows.Input;
using Xamarin.Forms;


namespace TorviVex.Galrivo.App.MyAccounts.Model.Banners
{
    public class VMBannerButton
    {
        public string BannerHeading { get; set; }
        public string BannerButtonLabel { get; set; }
        public string BannerLink { get; set; }
        /// <summary>
        /// A string here, while BannerButton.LinkAmount is a double, so whoever fills this supplies
        /// the formatted text.
        /// </summary>
        public string BannerLinkAmount { get; set; }
        public bool ShowLink { get; set; }
        public BannerButtonRedirectionPage RedirectionPage { get; set; }
        public Contract Contract { get; set; }
        public RevolvingAccount Account { get; set; }
        public AccountOffer AccountOffer { get; set; }
        public string AccountGuid { get; set; }
        public Thickness ButtonMargin { get; set; }
        public ICommand IncreaseLimitCommand { get; set; }
    }
}
