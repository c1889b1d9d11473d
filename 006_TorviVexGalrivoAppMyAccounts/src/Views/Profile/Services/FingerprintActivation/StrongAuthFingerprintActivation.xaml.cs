/*
 * A page where the user enters a PIN for fingerprint activation. The constructor builds a title
 * bar with a back button and a translated title, then creates the view model from the navigation,
 * the page and that title bar, and binds it. PinEntry receives focus in three ways: from the view
 * model's command, when the page appears, and when the grid is tapped.
 */
using System;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Services.FingerprintActivation;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.Services.FingerprintActivation;

public partial class StrongAuthFingerprintActivation : ContentPage
{
    VMStrongAuthFingerprintActivation mVMStrongAuthFingerprintActivation;
    public StrongAuthFingerprintActivation(int authenticationType)
    {
        InitializeComponent();

        string lTitle = string.Empty;
        string lPageName = string.Empty;

        lTitle = "FingerprintStrongAuthFingerprintActivation_Label_Title";
        lPageName = "FingerprintStrongAuthFingerprintActivation";

        // Only tablets take the background image from the session service settings. Other devices
        // keep the page default.
        if (DeviceInfo.Idiom == DeviceIdiom.Tablet)
        {
            BackgroundImageSource = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Settings.BackgroundImageSource;
        }

        TitleBarDTO lTitleBarDTO = new TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation(lPageName, lTitle)
        };

        mVMStrongAuthFingerprintActivation = new VMStrongAuthFingerprintActivation(Navigation, this, lTitleBarDTO);
        // Running ShowKeyboardCommand from the view model focuses PinEntry on this page.
        mVMStrongAuthFingerprintActivation.ShowKeyboardCommand = new Command(() => { PinEntry.Focus(); });
        BindingContext = mVMStrongAuthFingerprintActivation;
        Appearing += StrongAuthFingerprintActivation_Appearing;
    }

    private void StrongAuthFingerprintActivation_Appearing(object sender, EventArgs e)
    {
        Device.BeginInvokeOnMainThread(() =>
        {
            // Focus is set once, 200 ms after the page appears. Returning false stops the timer
            // from repeating.
            Device.StartTimer(TimeSpan.FromMilliseconds(200), () =>
            {
                PinEntry.Focus();
                return false;
            });
        });
    }
    /// <summary>
    /// Tapping the grid moves focus back to PinEntry.
    /// </summary>
    void RatingGrid_Tapped(object sender, EventArgs e)
    {
        PinEntry.Focus();
    }
}
