/*
 * Second step of a PIN change: the page receives the old PIN, builds a title bar and a view model,
 * and binds to that view model. It wires the view model's keyboard and entry-tap commands to focus
 * the page's new-PIN entry or its confirmation entry. The entry-tap path also updates which of the
 * two entry view models is marked focused. When the page appears, focus goes to the first entry
 * after a short delay.
 */
using System;
using CommunityToolkit.Maui.Core.Extensions;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Security;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.Security;

public partial class UpdatePinCodeStep2 : ContentPage
{
	VMUpdatePinCodeStep2 vmUpdatePinCodeStep2;
	public UpdatePinCodeStep2(string oldPin)
	{
		InitializeComponent();
        // Only tablets get the background image, which comes from the session service's settings.
        if (DeviceInfo.Idiom == DeviceIdiom.Tablet)
        {
			this.BackgroundImageSource = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Settings.BackgroundImageSource;
        }

        PageViewModel.TitleBarDTO titleBarDTO = new PageViewModel.TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("UpdatePinCodeStep2", "UpdatePinCodeStep2_Title"),
        };

        // The old PIN is passed on unchanged, together with the page's navigation and the page
        // itself.
        vmUpdatePinCodeStep2 = new VMUpdatePinCodeStep2(this.Navigation, this, oldPin, titleBarDTO);

        vmUpdatePinCodeStep2.ShowKeyboardCommand = new Command(() =>
        {
            this.PinEntry.Focus();
        });

        vmUpdatePinCodeStep2.VMRatingsEntry.EntryTappedCommand = new Command(() =>
        {
            FocusRatingGrid();
        });

        vmUpdatePinCodeStep2.ShowConfirmKeyboardCommand = new Command(() =>
        {
            PinEntryConfirm.Focus();
        });

        vmUpdatePinCodeStep2.VMRatingsEntryConfirm.EntryTappedCommand = new Command(() =>
        {
            FocusRatingGridConfirm();
        });

        this.BindingContext = vmUpdatePinCodeStep2;

        this.Appearing += UpdatePinCodeStep2_Appearing;
	}

    void UpdatePinCodeStep2_Appearing(object sender, EventArgs e)
    {
        Device.BeginInvokeOnMainThread(() =>
        {
            // The timer runs once: the callback returns false, so focus is set a single time, 300
            // ms after appearing.
            Device.StartTimer(TimeSpan.FromMilliseconds(300), () =>
            {
                this.PinEntry.Focus();
                return false; // do not repeat
            });
        });
    }

    /// <summary>
    /// These tap handlers only move keyboard focus and leave both IsFocused flags unchanged.
    /// </summary>
    void RatingGrid_Tapped(object sender, EventArgs e)
    {
        this.PinEntry.Focus();
    }
    void RatingGridConfirm_Tapped(object sender, EventArgs e)
    {
        this.PinEntryConfirm.Focus();
    }

    void FocusRatingGrid()
    {
        PinEntry.Focus();

        // The flags are set as a pair, so the new-PIN entry is marked focused and the confirmation
        // entry is not.
        vmUpdatePinCodeStep2.VMRatingsEntry.IsFocused = true;
        vmUpdatePinCodeStep2.VMRatingsEntryConfirm.IsFocused = false;
    }
    void FocusRatingGridConfirm()
    {
        PinEntryConfirm.Focus();
        vmUpdatePinCodeStep2.VMRatingsEntry.IsFocused = false;
        vmUpdatePinCodeStep2.VMRatingsEntryConfirm.IsFocused = true;
    }
}
