/*
 * Lets the user choose a PIN by binding a VMChoosePIN, built with a back-button title bar and
 * translated title, to this page. The view model's keyboard and entry-tap commands, the
 * rating-grid tap and page appearance all focus the PinEntry control. After the validate tap,
 * focus returns only when the view model reports IsConfirm.
 */
using System;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.Enrollment;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;
using Microsoft.Maui.Devices;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.Enrollment;

public partial class ChoosePIN : ContentPage
{
    private VMChoosePIN vmChoosePin;

    public ChoosePIN()
    {
        this.InitializeComponent();

        // Case of Tablet
        if (DeviceInfo.Idiom == DeviceIdiom.Tablet)
        {
            // Only tablets get the background image, read from the session service's settings.
            this.BackgroundImageSource = App.CurrentApp.Handler.MauiContext.Services
                .GetService<TorviVex.Galrivo.App.MyAccounts.Model.Common.ISessionService>()
                .Settings.BackgroundImageSource;
        }

        var titleBarDTO = new PageViewModel.TitleBarDTO()
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services
                .GetService<TorviVex.Galrivo.App.MyAccounts.Services.Translations.ITranslationService>()
                .GetTranslation("ChoosePINCode", "ChoosePINCode_Title")
        };

        vmChoosePin = new VMChoosePIN(this.Navigation, this, titleBarDTO);
        
        // Both commands are attached before BindingContext is set below.
        vmChoosePin.ShowPinKeyboardCommand = new Command(() =>
        {
            PinEntry.Focus();
        });

        vmChoosePin.VMRatingsEntry.EntryTappedCommand = new Command(() =>
        {
            PinEntry.Focus();
        });

        BindingContext = vmChoosePin;
        // Appearing fires on every display, so returning to this page refocuses the entry.
        this.Appearing += ChoosePIN_Appearing;
    }

    private void ChoosePIN_Appearing(object sender, EventArgs e)
    {
        PinEntryFocus();
    }

    private void RatingGrid_Tapped(object sender, EventArgs e)
    {
        PinEntry.Focus();
    }

    private void ValidateButton_Tapped(object sender, EventArgs e)
    {
        // When IsConfirm is false this tap does nothing here.
        if(vmChoosePin.IsConfirm)
        {
            PinEntryFocus();
        }
    }

    private void PinEntryFocus()
    {
        Device.BeginInvokeOnMainThread(() =>
        {
            // Focus is called once, 200 ms later; returning false stops the timer after that
            // single run.
            Device.StartTimer(TimeSpan.FromMilliseconds(200), () =>
            {
                PinEntry.Focus();
                return false;
            });
        });
    }
}
