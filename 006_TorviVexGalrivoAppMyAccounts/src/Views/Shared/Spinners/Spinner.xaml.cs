/*
 * Shows a spinner page whose title comes from the app's translation service, then gives
 * navigation, target page, delay and arguments to VMSpinner as its binding context, leaving the
 * timed navigation to the view model.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Spinners;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared.Spinners;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Shared.Spinners;

public partial class Spinner : ContentPage
{
    CancellationTokenSource cancellationTokenSource;

    public Spinner(string pageName,
                   int secondsToNav,
                   Page pageToNav,
                   string stringArgument = "",
                   bool callStatusPushCallback = false)
    {
        InitializeComponent();

        this.Disappearing += (sender, e) => { base.OnDisappearing(); };

        // Title text uses key pageName + "_Title", so "Login" looks up "Login_Title"; only the
        // back button is shown.
        var titleBarModel = new PageViewModel.TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = ((IServiceProvider)((Element)App.CurrentApp).Handler.MauiContext.Services).GetService<ITranslationService>().GetTranslation(pageName, pageName + "_Title")
        };

        // The view model gets this page's Navigation and the page itself, plus secondsToNav and
        // pageToNav.
        BindingContext = new VMSpinner(Navigation, this, pageName, stringArgument, secondsToNav, pageToNav, callStatusPushCallback, titleBarModel);
    }

    /// <summary>
    /// Forwards the event to the base OnDisappearing.
    /// </summary>
    private void Spinner_OnDisappearing(object sender, EventArgs e)
    {
        base.OnDisappearing();
    }
}
