/*
 * Response with the cards and seven Is...Disabled flags, each of which turns off one card action
 * for the screen that shows these cards.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Cards
{
    public class GetCardsResponse : ResponseBase
    {
        public List<Card> Cards { get; set; }
        /// <summary>
        /// Any flag left unset stays false, and false reads as the action being enabled.
        /// </summary>
        public bool IsOppositionDisabled { get; set; }
        public bool IsLyfPayDisabled { get; set; }
        public bool IsInternetPaymentDisabled { get; set; }
        public bool IsContactlessPaymentDisabled { get; set; }
        public bool Is3DSSubscriptionDisabled { get; set; }
        public bool Is3DSChangeTelephoneDisabled { get; set; }
        public bool IsDebitModeDisabled { get; set; }
    }
}
