/*
 * Holds the display data for one card in a list: its name, image, holder label, identifiers, issue
 * date, and flags that mark the first and last item. Only IsActive raises change notification
 * through SetProperty, so changing any other property after binding does not update the view.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Card
{
    public class VMCard : BaseViewModel
    {
        #region Constructors

        public VMCard()
        {
        }

        #endregion

        #region Properties

        public string CardName { get; set; }

        public string CardImage { get; set; }

        public string HolderLabel { get; set; }

        public string PanId { get; set; }

        public string PublicRepresentation { get; set; }

        private bool mIsActive;
        public bool IsActive
        {
            get => mIsActive;
            set => SetProperty(ref mIsActive, value);
        }

        public string CardIssueDate { get; set; }

        public string Guid { get; set; }

        public bool IsLastItem { get; set; }

        public bool IsFirstItem { get; set; }
        #endregion
    }
}
