/*
 * Holds the display data for one row of the contract choice list; VMChooseContract builds each row
 * from a ContractChoice model and toggles IsActive when rows are tapped.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.Shared
{
    public class VMContractChoice : BaseViewModel
    {
        public VMContractChoice()
        {
        }

        public string DisplayableShortLabel { get; set; }
        public string HolderLabel { get; set; }
        public string PublicRepresentation { get; set; }

        public string Amount { get; set; }

        private string mCardImage;
        public string CardImage
        {
            get => mCardImage;
            set
            {
                SetProperty(ref mCardImage, value);
            }
        }

        private bool mHasCardImage;

        public bool HasCardImage
        {
            get => mHasCardImage;
            set
            {
                SetProperty(ref mHasCardImage, value);
            }
        }

        private bool mIsActive;
        public bool IsActive
        {
            get => mIsActive;
            set { SetProperty(ref mIsActive, value); }
        }

        /// <summary>
        /// Set once when the rows are built; true only for the row made from the last model in the
        /// list.
        /// </summary>
        public bool IsLastItem { get; set; }
    }
}
