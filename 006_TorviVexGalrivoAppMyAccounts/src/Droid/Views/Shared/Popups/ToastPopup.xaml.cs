/*
 * Shows a toast popup bound to a VMToastPopup and, given a delay in milliseconds, closes itself
 * through a one-shot timer that removes the page from the Mopups popup stack.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using Mopups.Pages;
using Mopups.Services;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Views.Shared.Popups;

public partial class ToastPopup : PopupPage
{
    private Timer? _closeTimer;

    public ToastPopup(string message, bool isSuccess, string closeTimer = "")
    {
        InitializeComponent();

        BindingContext = new VMToastPopup(message, isSuccess, this);

        if (string.IsNullOrWhiteSpace(closeTimer) == false)
        {
            // The delay must parse as an integer, so "3000" closes the toast after three seconds
            // and a non-numeric value throws here.
            int delay = Convert.ToInt32(closeTimer);
            // The callback fires once after delay milliseconds.
            _closeTimer = new Timer(TimerCallback, null, delay, Timeout.Infinite);
        }
    }

    private async void TimerCallback(object? o)
    {
        _closeTimer?.Dispose();
        // Skips removal when the popup already left the stack before the timer fired.
        if (MopupService.Instance.PopupStack.Contains(this) == true)
        {
            await MopupService.Instance.RemovePageAsync(this);
        }
    }

    protected override Task OnDisappearingAnimationBeginAsync()
    {
        return Content.FadeTo(1, 250, null);
    }
}
