/*
 * Shows a card's PIN page whose progress bar fills once per second over pinDisplayTime seconds,
 * then runs the view model's continue action. A repeating timer callback advances the bar on the
 * main thread. It stops itself while the page is hidden, and OnAppearing restarts it from the
 * current progress.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Num.DisplayPin;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Num.DisplayPin;

public partial class DisplayPin : ContentPage
{
    private bool _isShown;
    private bool _timerStopped;
    private Func<bool> _tick;

    public DisplayPin(Card card, string pin, int pinDisplayTime)
    {
        InitializeComponent();

        var titleBarVM = new PageViewModel.TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("DisplayPin", "DisplayPin_Label_Title")
        };

        BindingContext = new VMDisplayPin(Navigation, this, card, pin, titleBarVM);

        var seconds = (double)pinDisplayTime;
        // For example, a pinDisplayTime of 5 gives a step of 0.2, so five ticks fill the bar.
        var step = 1.0 / seconds;

        _tick = () =>
        {
            if (!_isShown)
            {
                // Records the stop so that OnAppearing starts exactly one new timer.
                _timerStopped = true;
                return false;
            }

            // Reads the value set by the previous tick, so continue runs one tick after the bar is
            // full.
            if(progressBar.Progress >= 1)
            {
                ((VMDisplayPin)BindingContext).ExecuteContinueAsync();

                return false;
            }

            Device.BeginInvokeOnMainThread(() =>
            {
                progressBar.Progress += step;
            });

            return true;
        };
        Device.StartTimer(TimeSpan.FromSeconds(1D), _tick);
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        // Set before restarting, so the new timer's first tick does not stop at once.
        _isShown = true;
        if (_timerStopped)
        {
            _timerStopped = false;
            Device.StartTimer(TimeSpan.FromSeconds(1D), _tick);
        }
    }

    protected override void OnDisappearing()
    {
        _isShown = false;
        base.OnDisappearing();
    }
}
