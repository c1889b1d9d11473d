/*
 * Turns one bank identification into a list entry. The constructor shows the financial
 * organisation as the name, joins the IBAN parts into one string, and spaces it into groups of
 * four for display. DetailCommand opens a detail page with the contract id and that same spaced
 * string.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts.BankingInformation;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Profile.Bank.BankDetail;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Bank.Blocks
{
    public class VMRegisteredRIB : PageViewModel
    {
        #region - Private Fields -

        BankIdentification mBankIdentification;

        string mRIBName;
        string mRIBNumber;
        bool mIsLastItem;

        #endregion

        #region - Constructors -

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="navigation">The Navigation. This valiable holds a reference
        /// to the navigation object.</param>
        public VMRegisteredRIB(INavigation navigation, Page page, BankIdentification bankIdentification) : base(navigation, page, new TitleBarDTO())
        {
            mBankIdentification = bankIdentification;

            RIBName = mBankIdentification.FinancialOrganisation;
            // The parts are joined in this order: country code, key, bank code, branch code,
            // account number, check digit. A null part adds nothing to the string.
            string ribNumer = mBankIdentification.Iban.CountryCode + 
                            mBankIdentification.Iban.IbanKey + 
                            mBankIdentification.Iban.Bban.NationalBankCode +
                            mBankIdentification.Iban.Bban.BranchCode + 
                            mBankIdentification.Iban.Bban.AccountNumber +
                            mBankIdentification.Iban.Bban.NationalCheckDigit;
            
            // Each run of four characters is replaced by itself plus a space. Example:
            // "ABCDEFGHIJ" becomes "ABCD EFGH IJ". When the length is a multiple of four, the
            // result ends with a space.
            RIBNumber = Regex.Replace(ribNumer, ".{4}", "$0 ");
            IsLastItem = false;

            SetCommands();
        }

        #endregion

        #region - Commands -

        private void SetCommands()
        {
            DetailCommand = new Command(async () => await ExecuteLoadRIBDetailsPage());
        }

        #endregion

        #region - Command Hanlders -

        private async Task ExecuteLoadRIBDetailsPage()
        {
            // Passes the spaced RIBNumber, not the raw joined string, and pushes without
            // animation.
            await Navigation.PushAsync(new RIBDetail(mBankIdentification.ContractId, RIBNumber), false);
        }

        #endregion

        #region - Properties -

        public string RIBName
        {
            get => mRIBName;
            set => SetProperty(ref mRIBName, value);
        }

        public string RIBNumber
        {
            get => mRIBNumber;
            set => SetProperty(ref mRIBNumber, value);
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
