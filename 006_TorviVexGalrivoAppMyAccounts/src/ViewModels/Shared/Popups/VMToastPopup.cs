/*
 * Backs a toast popup. The success flag picks an icon and a set of application color resources,
 * and CloseCommand removes the given popup page from the Mopups stack.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.Maui.Graphics;
using Mopups.Pages;
using Mopups.Services;
using system = System.Threading.Tasks.Task;
using System.Windows.Input;
using System.Linq;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups
{
    public class VMToastPopup : BaseViewModel
    {
        /// <summary>
        /// This is the page that CloseCommand removes. It comes from the caller rather than from
        /// the top of the stack.
        /// </summary>
        private PopupPage mPopupPage;
        public VMToastPopup(string Message, bool isSuccess, PopupPage popupPage)
        {
            ToastText = Message;
            mPopupPage = popupPage;
            // True gives the green success icon, with brightOlive text and border on a beige
            // background. False gives the orange attention icon, with pumpkinOrange text, a
            // paleSalmon border and a lightOrangeGalrivo background.
            if (isSuccess)
            {
                ToastImage = "picto_grn_success";
                ToastTextColor = (Color)App.Current.Resources["brightOlive"];
                ToastBorderColor = (Color)App.Current.Resources["brightOlive"];
                ToastBackgroundColor = (Color)App.Current.Resources["beige"];
            }
            else
            {
                ToastImage = "picto_org_attention";
                ToastTextColor = (Color)App.Current.Resources["pumpkinOrange"];
                ToastBorderColor = (Color)App.Current.Resources["paleSalmon"];
                ToastBackgroundColor = (Color)App.Current.Resources["lightOrangeGalrivo"];
            }
            SetCommands();
        }

        private void SetCommands()
        {
            CloseCommand = new Command(async () => await ExecuteCloseTapp());
        }

        private async system ExecuteCloseTapp()
        {
            // The stack is checked first, so a toast that is already closed is not removed again.
            // RemovePageAsync targets this page even when another popup sits above it.
            if (MopupService.Instance.PopupStack.Contains(mPopupPage))
            {
                await MopupService.Instance.RemovePageAsync(mPopupPage);
            }
        }

        public string ToastText { get; set; }
        public string ToastImage { get; set; }
        public Color ToastBorderColor { get; set; }
        public Color ToastBackgroundColor { get; set; }
        public Color ToastTextColor { get; set; }
        public ICommand CloseCommand { get; set; }
    }
}
