/*
 * Turns one wallet card into a list entry. The constructor builds a translated card name from the
 * card's first network code, copies its public representation as the number, and maps its expiry
 * status to an icon name. PaymentMeanID is not set here; the creator assigns it afterwards.
 * DetailCommand reads it only when it runs, so the later value is the one passed to the detail
 * page.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Cards.Wallet;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Profile.Bank.BankDetail;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Bank.Blocks
{
    public class VMRegisteredCard : PageViewModel
    {
        #region - Private Fields -

        /// <summary>
        /// Kept so the command can read ExpiryStatus at run time.
        /// </summary>
        WalletCard mCard;

        Dictionary<string, string> mTranslations;
        string mCardName;
        string mCardStatus;
        string mCardNumber;
        string mPaymentMeanID;
        bool mIsLastItem;

        #endregion

        #region - Constructors -

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="navigation">The Navigation. This valiable holds a reference
        /// to the navigation object.</param>
        public VMRegisteredCard(INavigation navigation, Page page, WalletCard card, Dictionary<string, string> translations) : base(navigation, page, new TitleBarDTO())
        {
            mCard = card;

            // Example: a NetworkCode of "X" looks up "BankInfo_Label_NetworkCode_X". Metadata must
            // hold at least one element, and the key must exist, or the indexer throws. The
            // translations argument is read here only and is not stored in the Translations
            // property.
            CardName = translations["BankInfo_Label_NetworkCode_" + mCard.Metadata[0].NetworkCode];
            CardNumber = mCard.PublicRepresentation;
            IsLastItem = false;

            // Only the exact lowercase strings "expired" and "valid" are matched. Any other value,
            // including null, gets the attention icon.
            switch (mCard.ExpiryStatus)
            {
                case "expired":
                    CardStatus = "picto_gry_abandonn";
                    break;
                case "valid":
                    CardStatus = "picto_grn_success";
                    break;
                default:
                    CardStatus = "picto_org_attention";
                    break;
            }

            SetCommands();
        }

        #endregion

        #region - Commands -

        private void SetCommands()
        {
            DetailCommand = new Command(async () => await ExecuteLoadCardDetailsPage());
        }

        #endregion

        #region - Command Hanlders -

        private async Task ExecuteLoadCardDetailsPage()
        {
            // The second argument false pushes the page without animation. CardName is the
            // translated name, not the raw network code.
            await Navigation.PushAsync(new CardDetail(CardName, mCard.ExpiryStatus, mPaymentMeanID), false);
        }

        #endregion

        #region - Properties -

        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        public string CardName
        {
            get => mCardName;
            set => SetProperty(ref mCardName, value);
        }

        public string CardStatus
        {
            get => mCardStatus;
            set => SetProperty(ref mCardStatus, value);
        }

        public string CardNumber
        {
            get => mCardNumber;
            set => SetProperty(ref mCardNumber, value);
        }

        /// <summary>
        /// Assigned by the creator after the constructor returns; stays null until then.
        /// </summary>
        public string PaymentMeanID
        {
            get => mPaymentMeanID;
            set => SetProperty(ref mPaymentMeanID, value);
        }

        public bool IsLastItem
        {
            get => mIsLastItem;
            set => SetProperty(ref mIsLastItem, value);
        }

        public ICommand DetailCommand { get; set; }

        #endregion
    }
}
