/*
 * Two property holders for a banner button: BannerButton carries the raw banner data (links,
 * amounts, codes, redirection target and tag), while VMBannerButton carries display strings, the
 * related contract, account and offer, a margin and a command for binding. Neither class has logic
 * or refers to the other.
 */
using System.Windows.Input;
using Microsoft.Maui;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Tagging;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Banners
{
    /// <summary>
    /// Modèle représentant un bouton de bannière (appel d'offre en anglais).
    /// </summary>
    public class BannerButton
    {
        public string BannerType { get; set; }
        public Common.Link Link { get; set; }
        public string ButtonLink { get; set; }
        public bool IsExternalLink { get; set; }
        public string RedirectionLink { get; set; }
        public BannerButtonRedirectionPage RedirectionPage { get; set; }
        public string AccountGuid { get; set; }
        public bool ShowLink { get; set; }
        /// <summary>
        /// Defaults to true, so a new instance shows its button unless a caller clears it, while
        /// ShowLink starts false.
        /// </summary>
        public bool ShowButton { get; set; } = true;
        /// <summary>
        /// Held as a double, while the view model's BannerLinkAmount holds text.
        /// </summary>
        public double DescriptionAmount { get; set; }
        /// <summary>
        /// Also defaults to true, unlike the amount fields, which start at 0 when unset.
        /// </summary>
        public bool DescriptionAmountVisible { get; set; } = true;
        public double LinkAmount { get; set; }
        public string LinkReference { get; set; }
        public string ContractTypeCode { get; set; }
        public string CurrencyCode { get; set; }
        public string GMPType { get; set; }
        public BannerTag BannerTag { get; set; }
    }
    /// <summary>
    /// Modèle représentant la vue d'un bouton de bannière (appel d'offre en anglais).
    /// </summary>
    public class VMBannerButton
    {
        public string BannerHeading { get; set; }
        public string BannerButtonLabel { get; set; }
        public string BannerLink{ get; set; }
        public string BannerLinkAmount { get; set; }
        public bool ShowLink { get; set; }

        public BannerButtonRedirectionPage RedirectionPage { get; set; }
        public Contract Contract { get; set; }
        public RevolvingAccount Account { get; set; }
        public AccountOffer AccountOffer { get; set; }
        public string AccountGuid { get; set; }
        /// <summary>
        /// Thickness is a struct, so an unset margin is zero on all sides.
        /// </summary>
        public Thickness ButtonMargin { get; set; }
        /// <summary>
        /// Stays null until a caller assigns a command.
        /// </summary>
        public ICommand IncreaseLimitCommand { get; set; }
    }
}
