/*
 * Data for one banner button: its type, link and redirection target, visibility flags, amounts,
 * codes for the account, contract and currency, and a tagging object.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Banners
{
    public class BannerButton
    {
        public string BannerType { get; set; }
        public Link Link { get; set; }
        public string ButtonLink { get; set; }
        public bool IsExternalLink { get; set; }
        public string RedirectionLink { get; set; }
        public BannerButtonRedirectionPage RedirectionPage { get; set; }
        /// <summary>
        /// ShowButton and DescriptionAmountVisible start true, so they hold unless set false;
        /// IsExternalLink and ShowLink start false.
        /// </summary>
        public bool ShowButton { get; set; } = true;
        public string AccountGuid { get; set; }
        public bool ShowLink { get; set; }
        public double DescriptionAmount { get; set; }
        public double LinkAmount { get; set; }
        public bool DescriptionAmountVisible { get; set; } = true;
        public string LinkReference { get; set; }
        public string ContractTypeCode { get; set; }
        public string CurrencyCode { get; set; }
        public string GMPType { get; set; }
        public Tagging.BannerTag BannerTag { get; set; }
        
    }
}
