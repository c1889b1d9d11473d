/*
 * Turns one contract into an entry for a bank profile list. The constructor copies the contract's
 * long label as the product name, then picks an icon resource name and a pixel size from the
 * contract's TypeCode. The contract is kept so that DetailCommand can read the same TypeCode when
 * it runs and choose which detail page to push. IsLastItem starts false and only changes when a
 * caller sets it.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Bank.Blocks
{
    public class VMAssociatedProduct : PageViewModel
    {
        #region - Private Fields -

        /// <summary>
        /// Kept after construction because ExecuteLoadContractDetails reads it again when the
        /// command runs.
        /// </summary>
        Contract mContract;

        string mImageSource;
        string mProductName;
        
        double mImageHeight;
        double mImageWidth;

        bool mIsLastItem;

        #endregion

        #region - Constructors -

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="navigation">The Navigation. This valiable holds a reference
        /// to the navigation object.</param>
        public VMAssociatedProduct(INavigation navigation, Page page, Contract contract) : base(navigation, page, new TitleBarDTO())
        {
            mContract = contract;

            ProductName = mContract.DisplayableLongLabel;
            IsLastItem = false;
            // Example: a TypeCode of "FP" with InitialDuration 12 gives "picto_grn_prod_fp_12" at
            // 22 by 22. Any code not listed, including null, falls to default and gets the same
            // icon and size as "RCP".
            switch (mContract.TypeCode)
            {
                case "RCP":
                    ImageSource = "picto_gry_prod_rcp";
                    ImageHeight = 25;
                    ImageWidth = 18;
                    break;
                case "RCD":
                    ImageSource = "picto_gry_prod_rcd";
                    ImageHeight = 20;
                    ImageWidth = 23;
                    break;
                case "PP":
                    ImageSource = "picto_gry_prod_pp";
                    ImageHeight = 20;
                    ImageWidth = 15;
                    break;
                case "GMP":
                    // "GMP" uses the same image name as "PP" but with width 22 instead of 15.
                    ImageSource = "picto_gry_prod_pp";
                    ImageHeight = 20;
                    ImageWidth = 22;
                    break;
                case "FP":
                    // The image name depends on the duration value, so a resource must exist for
                    // each duration that can occur.
                    ImageSource = "picto_grn_prod_fp_" + mContract.InitialDuration.ToString();
                    ImageHeight = 22;
                    ImageWidth = 22;
                    break;
                case "FIN":
                    ImageSource = "picto_gry_prod_fin";
                    ImageHeight = 20;
                    ImageWidth = 24;
                    break;
                default:
                    ImageSource = "picto_gry_prod_rcp";
                    ImageHeight = 25;
                    ImageWidth = 18;
                    break;
            }

            SetCommands();
        }

        #endregion

        #region - Commands -

        private void SetCommands()
        {
            // The command has no CanExecute predicate, so it is always enabled. It awaits the
            // handler inside the lambda.
            DetailCommand = new Command(async () => await ExecuteLoadContractDetails());
        }

        #endregion

        #region - Command Hanlders -

        /// <summary>
        /// The navigation targets follow their own code list. "PL" has no icon case above, so it
        /// shows the default icon but still opens RepaymentDetail. Every other code opens Detail
        /// with null as its second argument.
        /// </summary>
        private async Task ExecuteLoadContractDetails()
        {
            switch (mContract.TypeCode)
            {
                case "FP":
                case "FIN":
                case "PL":
                    await Navigation.PushAsync(new RepaymentDetail(mContract));
                    break;
                default:
                    await Navigation.PushAsync(new Detail(mContract, null));
                    break;
            }

        }

        #endregion

        #region - Properties -

        public string ImageSource
        {
            get => mImageSource;
            set => SetProperty(ref mImageSource, value);
        }

        public string ProductName
        {
            get => mProductName;
            set => SetProperty(ref mProductName, value);
        }

        public double ImageHeight
        {
            get => mImageHeight;
            set => SetProperty(ref mImageHeight, value);
        }

        public double ImageWidth
        {
            get => mImageWidth;
            set => SetProperty(ref mImageWidth, value);
        }

        public bool IsLastItem
        {
            get => mIsLastItem;
            set => SetProperty(ref mIsLastItem, value);
        }

        /// <summary>
        /// The setter is public, but only SetCommands assigns it in the code shown.
        /// </summary>
        public ICommand DetailCommand { get; set; }

        #endregion
    }
}
