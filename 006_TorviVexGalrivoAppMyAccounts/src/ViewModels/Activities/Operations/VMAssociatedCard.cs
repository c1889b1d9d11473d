using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Sort;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using TorviVex.Galrivo.App.MyAccounts.Web.Activities.Operations;
using MesComptes.ViewModels.Common;
using MesComptes.ViewModels.Shared.TabbedMenus;
using Microsoft.Maui.Controls;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Activities.Operations
{
    /// <summary>
    /// ViewModel for the associated card component.
    /// </summary>
    public class VMAssociatedCard : BaseViewModel
    {
        /// <summary>
        /// The image(s) used for the card
        /// </summary>
        private string mCardImage;

        /// <summary>
        /// Indicates whether the access link to the card is visible
        /// </summary>
        private bool mIsLinkVisible;

        /// <summary>
        /// The label of the access to the card
        /// </summary>
        private string mLinkLabel;

        /// <summary>
        /// The name of the card owner
        /// </summary>
        private string mCardOwner;

        /// <summary>
        /// Contains the description of the contract.
        /// </summary>
        private string mCardLabel;

        /// <summary>
        /// Indicates the number of the contract which is a hashed number.
        /// </summary>
        private string mCardNumber;

        /// <summary>
        /// Constructor of the class VMAssociatedCard
        /// </summary>
        public VMAssociatedCard()
        {
        }

        /// <summary>
        /// The image(s) used for the card
        /// </summary>
        public string CardImage
        {
            get => mCardImage;
            set => SetProperty(ref mCardImage, value);
        }

        /// <summary>
        /// Indicates whether the access link to the card is visible
        /// </summary>
        public bool IsLinkVisible
        {
            get => mIsLinkVisible;
            set => SetProperty(ref mIsLinkVisible, value);
        }

        /// <summary>
        /// The label of the access to the card
        /// </summary>
        public string LinkLabel
        {
            get => mLinkLabel;
            set => SetProperty(ref mLinkLabel, value);
        }

        /// <summary>
        /// The name of the card owner
        /// </summary>
        public string CardOwner
        {
            get => mCardOwner;
            set => SetProperty(ref mCardOwner, value);
        }

        /// <summary>
        /// Contains the description of the contract
        /// </summary>
        public string CardLabel
        {
            get => mCardLabel;
            set => SetProperty(ref mCardLabel, value);
        }

        /// <summary>
        /// Indicates the number of the contract which is a hashed number.
        /// </summary>
        public string CardNumber
        {
            get => mCardNumber;
            set => SetProperty(ref mCardNumber, value);
        }
    }
}
