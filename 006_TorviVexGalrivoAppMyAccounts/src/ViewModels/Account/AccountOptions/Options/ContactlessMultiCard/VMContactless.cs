/*
 * Exposes one card's contactless setting as a switchable option. The constructor derives IsEnabled
 * from the card's contactless status, and SetDescription turns that flag and the card's change
 * date into the status text and an optional dated line.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountOptions.Options.ContactlessMultiCard
{
    public class VMContactless : VMOption
    {
        private bool mIsStatusDateVisible;
        private string mStatusDate;

        public VMContactless(Card card, Func<Card, bool, Task> toggleOption, Dictionary<string, string> translations)
            : base(card, toggleOption, translations)
        {
            if (card != null)
            {
                // ToUpper makes the match case-insensitive, so "enabled" or "Enabled" also sets
                // IsEnabled. Any other value, or a null card, leaves IsEnabled as the base set it.
                if (card.ContactlessOption.StatusCode.ToUpper() == "ENABLED")
                {
                    IsEnabled = true;
                }
            }
        }

        public override void SetDescription()
        {
            if (CardData != null && !string.IsNullOrWhiteSpace(CardData.ChangeSupportDate))
            {
                // This method only turns the date line on; when no date is present it leaves
                // IsStatusDateVisible as it was.
                IsStatusDateVisible = true;
                StatusDate = IsEnabled ? string.Format(Translations["MultiContactless_Label_ActivationDate"], CardData.ChangeSupportDate) : string.Format(Translations["MultiContactless_Label_DeactivationDate"], CardData.ChangeSupportDate);
            }
            if (IsEnabled)
            {
                // The status template carries a |STATUS| placeholder that receives the enabled or
                // disabled label.
                Description = Translations["MultiContactless_Label_Status"].Replace("|STATUS|", Translations["MultiContactless_Label_Enabled"]);
            }
            else
            {
                Description = Translations["MultiContactless_Label_Status"].Replace("|STATUS|", Translations["MultiContactless_Label_Disabled"]);
            }
        }

        public bool IsStatusDateVisible
        {
            get { return mIsStatusDateVisible; }
            set { SetProperty(ref mIsStatusDateVisible, value); }
        }

        public string StatusDate
        {
            get { return mStatusDate; }
            set { SetProperty(ref mStatusDate, value); }
        }
    }
}
