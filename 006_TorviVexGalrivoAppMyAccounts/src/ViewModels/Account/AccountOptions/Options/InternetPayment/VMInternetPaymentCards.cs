/*
 * Represents one card's web-purchases switch on the internet-payment page. The constructor reads
 * the card's web-purchases status into IsEnabled, and SetDescription fills a status template from
 * that flag.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountOptions.Options.ContactlessMultiCard;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountOptions.Options.InternetPayment
{
    public class VMInternetPaymentCards : VMOption
    {
        Dictionary<string, string> mTranslations;

        public VMInternetPaymentCards(Card card, Func<Card, bool, Task> toggleOption, Dictionary<string, string> translations) : base(card, toggleOption, translations)
        {
            if (card != null)
            {
                // The check is case-insensitive through ToUpper. A null card, or any status other
                // than ENABLED, leaves IsEnabled as the base set it.
                if (card.WebPurchasesOption.StatusCode.ToUpper() == "ENABLED")
                {
                    IsEnabled = true;
                }
            }
        }

        public override void SetDescription()
        {
            if (IsEnabled)
            {
                // The |STATUS| placeholder in the shared template takes the activated or
                // deactivated label.
                Description = Translations["InternetPayment_Label_CurrentPaymentActivated"].Replace("|STATUS|", Translations["InternetPayment_CardStatus_Activated"]);
            }
            else
            {
                Description = Translations["InternetPayment_Label_CurrentPaymentActivated"].Replace("|STATUS|", Translations["InternetPayment_CardStatus_Deactivated"]);
            }
        }
    }
}
