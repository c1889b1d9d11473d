/*
 * Backs a pending-operation popup whose see-detail command opens the strong-authentication
 * transaction details page on the main navigation stack, then removes the popup once that page
 * appears. Both steps act only while the popup is still in the popup stack, and the resync flag
 * given at construction is passed on to the details page.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.Authentication;
using Mopups.Pages;
using Mopups.Services;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.Authentication
{
    public class VMPendingOperationPopup : BaseViewModel
    {
        /// <summary>
        /// Blocks repeated taps between pushing the details page and removing the popup. It is
        /// cleared when the page appears with the popup still open, or if the removal throws.
        /// </summary>
        private bool mIsBusy;
        private PopupPage mPopupPage;
        private bool mHasTokenBeenResynced;
        public VMPendingOperationPopup(INavigation navigation, Dictionary<string, string> translations, PopupPage popupPage,bool hasTokenBeenResynced)
        {
            Translations = translations;
            mPopupPage = popupPage;

            SeeDetailCommand = new Command(async () =>
            {
                await InfoPopup_ViewDetail();
            });
            mHasTokenBeenResynced = hasTokenBeenResynced;
        }
        #region Properties
        private Dictionary<string, string> mTranslations;
        public Dictionary<string, string> Translations
        {
            get
            {
                return mTranslations;
            }
            set
            {
                SetProperty(ref mTranslations, value);
            }
        }
        #endregion

        public ICommand SeeDetailCommand { get; set; }

        private async Task InfoPopup_ViewDetail()
        {
            if (mIsBusy)
            {
                return;
            }
            mIsBusy = true;
            if (MopupService.Instance.PopupStack.Contains(mPopupPage))
            {
                StrongAuthTransactionDetails satd = new StrongAuthTransactionDetails(hasTokenBeenResynced:mHasTokenBeenResynced);
                // Subscribed before the push so the handler runs when the details page first
                // shows.
                satd.Appearing += Satd_Appearing;
                await Microsoft.Maui.Controls.Application.Current.MainPage.Navigation.PushAsync(satd);
            }
        }
        /// <summary>
        /// As an async void handler it has no caller to await it, so the catch keeps a failed
        /// removal from escaping and frees the busy flag.
        /// </summary>
        private async void Satd_Appearing(object sender, System.EventArgs e)
        {
            try
            {
                if (MopupService.Instance.PopupStack.Contains(mPopupPage))
                {
                    mIsBusy = false;
                    await MopupService.Instance.RemovePageAsync(mPopupPage);
                }
            }
            catch
            {
                mIsBusy = false;
            }
        }
    }
}
