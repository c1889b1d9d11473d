using System;
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using static System.Net.Mime.MediaTypeNames;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Activities.Operations
{
    /// <summary>
    /// Row view model for a recent operation, holding both display strings and the raw numbers used
    /// for sorting.
    /// </summary>
    public class VMLastOperationsBlock : BaseViewModel
    {
        /// <summary>
        /// The label and the image for the card or the payment method
        /// </summary>
        private string mBlock;

        /// <summary>
        /// If the operation has a card
        /// </summary>
        private bool mHasCard;

        /// <summary>
        /// If the operation has a link for the card
        /// </summary>
        private bool mHasCardLink;

        /// <summary>
        /// The date of the transaction
        /// </summary>
        private DateTime mDate;

        /// <summary>
        /// The contract’s local identifier for which the transaction has been made.
        /// </summary>
        private string mDisplayableLabel;

        /// <summary>
        /// The description and the money of the operation.
        /// </summary>
        private string mAmount;

        /// <summary>
        /// The amount of the operation.
        /// </summary>
        private double mAmountValue;

        /// <summary>
        /// The amount debited from the card.
        /// </summary>
        private string mDebitAmount;

        /// <summary>
        /// The debit amount value used to sort the transactions.
        /// </summary>
        private double mDebitValue;

        /// <summary>
        /// The description of the card in the transaction
        /// </summary>
        private string mCardLabel;

        /// <summary>
        /// The image of the card
        /// </summary>
        private string mCardImage;

        /// <summary>
        /// The link to the card
        /// </summary>
        private string mCardLink;

        /// <summary>
        /// The last item of the transaction
        /// </summary>
        private bool mIsLastItem;

        /// <summary>
        /// The guid of the encryption of the contract for the ciphered url
        /// </summary>
        private string mContractGuid;

        /// <summary>
        /// The translations of the card
        /// </summary>
        public Dictionary<string, string> Translations { get; set; }

        /// <summary>
        /// False if the matter of the transaction is amount, if it's the maturity date the hide is true
        /// </summary>
        public bool IsAmountHidden { get; set; }

        /// <inheritdoc/>
        public VMLastOperationsBlock(Dictionary<string, string> translations)
        {
            // The dictionary is stored as given; this class makes no lookups in it itself.
            Translations = translations;
        }
        /// <summary>
        /// Date of the last operation. If amount is hidden then it will be displayed only the date.
        /// </summary>
        public DateTime Date
        {
            get => mDate;
            set => SetProperty(ref mDate, value);
        }

        /// <summary>
        /// The contract’s local identifier for which the transaction has been made.
        /// </summary>
        public string DisplayableLabel
        {
            get => mDisplayableLabel;
            set => SetProperty(ref mDisplayableLabel, value);
        }

        /// <summary>
        /// The guid of the encryption of the contract for the ciphered url
        /// </summary>
        public string ContractGuid
        {
            get => mContractGuid;
            set => SetProperty(ref mContractGuid, value);
        }

        /// <summary>
        /// The label and the image for the card or the payment method
        /// </summary>
        public string Block
        {
            get => mBlock;
            set => SetProperty(ref mBlock, value);
        }

        /// <summary>
        /// If the operation has a card
        /// </summary>
        public bool HasCard
        {
            get => mHasCard;
            set => SetProperty(ref mHasCard, value);
        }

        /// <summary>
        /// If its has a link for the card
        /// </summary>
        public bool HasCardLink
        {
            get => mHasCardLink;
            set => SetProperty(ref mHasCardLink, value);
        }

        /// <summary>
        /// The description and the money of the operation. Displays a 0 or financed amount if transaction not finished.
        /// </summary>
        public string Amount
        {
            get => mAmount;
            set => SetProperty(ref mAmount, value);
        }

        /// <summary>
        /// The amount value used to sort the transactions
        /// </summary>
        public double AmountValue
        {
            // The numeric counterpart of Amount, so sorting does not depend on how the amount text
            // is formatted.
            get => mAmountValue;
            set => SetProperty(ref mAmountValue, value);
        }

        /// <summary>
        /// The amount debited from the card. It’s basically the same as amount, but in euros.
        /// </summary>
        public string DebitAmount
        {
            get => mDebitAmount;
            set => SetProperty(ref mDebitAmount, value);
        }

        /// <summary>
        /// The debit amount value used to sort the transactions
        /// </summary>
        public double DebitValue
        {
            // The numeric counterpart of DebitAmount, used for ordering.
            get => mDebitValue;
            set => SetProperty(ref mDebitValue, value);
        }

        /// <summary>
        /// The description of the card in the transaction
        /// </summary>
        public string CardLabel
        {
            get => mCardLabel;
            set => SetProperty(ref mCardLabel, value);
        }

        /// <summary>
        /// The image of the card
        /// </summary>
        public string CardImage
        {
            get => mCardImage;
            set => SetProperty(ref mCardImage, value);
        }

        /// <summary>
        /// The link to the card
        /// </summary>
        public string CardLink
        {
            get => mCardLink;
            set => SetProperty(ref mCardLink, value);
        }

        /// <summary>
        /// Marks the final row of the list. The code that sorts the list must reset it so that only
        /// one row has it set.
        /// </summary>
        public bool IsLastItem
        {
            get => mIsLastItem;
            set => SetProperty(ref mIsLastItem, value);
        }
    }
}
