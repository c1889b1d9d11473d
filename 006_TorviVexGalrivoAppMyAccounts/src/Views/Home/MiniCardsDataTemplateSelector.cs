/*
 * Chooses which card template a MAUI collection shows for each item by testing the item's runtime
 * view-model type against eight contract-card types. Each match returns the template held in the
 * matching property.
 */
using Microsoft.Maui.Controls;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Home.LoggedIn.MiniCardsTemplates;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Home
{
    public class MiniCardsDataTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// The properties are returned exactly as they are set, so a template left unset makes
        /// items of its type get null.
        /// </summary>
        public DataTemplate RCPCard { get; set; }
        public DataTemplate RCDCard { get; set; }
        public DataTemplate FPFINCard { get; set; }
        public DataTemplate GMPCard { get; set; }
        public DataTemplate PPCard { get; set; }
        public DataTemplate GXMCard { get; set; }
        public DataTemplate UnpaidCard { get; set; }
        public DataTemplate UnavailableContractCard { get; set; }

        /// <summary>
        /// Type tests run top to bottom and the first match wins, so an item that is an instance of
        /// several listed types gets the earliest one's template.
        /// </summary>
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (item is VMRCPContractCard)
            {
                return RCPCard;
            }
            else if (item is VMRCDContractCard)
            {
                return RCDCard;
            }
            else if (item is VMFPFINContractCard)
            {
                return FPFINCard;
            }
            else if (item is VMGMPContractCard)
            {
                return GMPCard;
            }
            else if (item is VMPPContractCard)
            {
                return PPCard;
            }
            else if (item is VMGXMContractCard)
            {
                return GXMCard;
            }
            else if (item is VMUnpaidContractCard)
            {
                return UnpaidCard;
            }
            else if (item is VMUnavailableContractCard)
            {
                return UnavailableContractCard;
            }
            else
            {
                // Anything not listed, null included, gets no template.
                return null;
            }
        }
    }
}
