/*
 * Runs a page where a one-time code is typed into six single-character entries, with focus moving
 * between them as digits are typed or erased. The constructor builds the translated title bar,
 * sets a tablet-only background, creates the view model and makes it the binding context. Each
 * time the page appears, it focuses the first entry after a short delay and attaches the
 * text-changed handlers. Submitting the last entry runs the view model's validate command.
 */
using System;

using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.OTP;

using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.OTP
{
    public partial class EnterOTPCode : ContentPage
    {
        /// <summary>
        /// Created once in the constructor; the last entry's Completed handler uses it to start
        /// validation.
        /// </summary>
        VMEnterOTPCode mVMEnterOTPCode;

        public EnterOTPCode()
        {
            InitializeComponent ();

            // The title bar shows a back button but no close button, and its title is looked up
            // from the translation service by page and key.
            MyAccounts.ViewModels.Common.PageViewModel.TitleBarDTO _titleBar = new()
            {
                HasBackButton = true,
                HasCloseButton = false,
                PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<MyAccounts.Services.Translations.ITranslationService>().GetTranslation("EnterOTPCode", "EnterOTPCode_Title")
            };

            // Only tablets get the background image, which comes from the session settings.
            if (DeviceInfo.Idiom == DeviceIdiom.Tablet)
            {
                BackgroundImageSource = App.CurrentApp.Handler.MauiContext.Services.GetService<Model.Common.ISessionService>().Settings.BackgroundImageSource;
            }

            mVMEnterOTPCode = new VMEnterOTPCode (this.Navigation, this, _titleBar);

            BindingContext = mVMEnterOTPCode;

            Appearing += EnterOTPCode_Appearing;
        }

        void EnterOTPCode_Appearing (object sender, EventArgs e)
        {
            // Focus is deferred by 200 ms on the main thread, and the timer runs once because its
            // callback returns false.
            Device.BeginInvokeOnMainThread
            (
                () => 
                {
                    Device.StartTimer
                    (
                            TimeSpan.FromMilliseconds (200),
                            () =>
                            {
                                EntryDigit1.Focus();
                                return false;
                            }
                    );

                }
            );

            // These subscriptions are made on every appearance, not once in the constructor.
            EntryDigit1.TextChanged += EntryDigit1_TextChanged;
            EntryDigit2.TextChanged += EntryDigit2_TextChanged;
            EntryDigit3.TextChanged += EntryDigit3_TextChanged;
            EntryDigit4.TextChanged += EntryDigit4_TextChanged;
            EntryDigit5.TextChanged += EntryDigit5_TextChanged;
            EntryDigit6.TextChanged += EntryDigit6_TextChanged;
        }

        /// <summary>
        /// The sixth entry has no next entry, so it only moves focus back when cleared.
        /// </summary>
        void EntryDigit6_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (e.NewTextValue.Length == 0)
            {
                EntryDigit5.Focus();
            }
        }

        /// <summary>
        /// Typing one character moves focus forward and clearing moves it back; for example, typing
        /// 4 here focuses the sixth entry, and erasing it focuses the fourth.
        /// </summary>
        void EntryDigit5_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (e.NewTextValue.Length == 1)
            {
                EntryDigit6.Focus();
            } 
            else if (e.NewTextValue.Length == 0) 
            {
                EntryDigit4.Focus();
            }
        }

        void EntryDigit4_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (e.NewTextValue.Length == 1)
            {
                EntryDigit5.Focus();
            }
            else if (e.NewTextValue.Length == 0) 
            {
                EntryDigit3.Focus();
            }
        }

        void EntryDigit3_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (e.NewTextValue.Length == 1)
            {
                EntryDigit4.Focus();
            }
            else if (e.NewTextValue.Length == 0) 
            {
                EntryDigit2.Focus();
            }
        }

        void EntryDigit2_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (e.NewTextValue.Length == 1)
            {
                EntryDigit3.Focus();
            }
            else if (e.NewTextValue.Length == 0) 
            {
                EntryDigit1.Focus();
            }
        }

        /// <summary>
        /// The first entry has no previous entry, so it only moves focus forward.
        /// </summary>
        void EntryDigit1_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (e.NewTextValue.Length == 1)
            {
                EntryDigit2.Focus();
            }
        }

        void BackspaceTapped(object sender, EventArgs e)
        {
            // The chained assignment clears the sixth entry first and the first entry last, and
            // clearing can fire the handlers that move focus back.
            EntryDigit1.Text = EntryDigit2.Text = EntryDigit3.Text = EntryDigit4.Text = EntryDigit5.Text = EntryDigit6.Text = "";
            // Whatever those handlers did, focus ends on the first entry.
            EntryDigit1.Focus();
        }

        void EntryDigit6_Completed(object sender, EventArgs e)
        {
            // Pressing done on the last digit runs validation with no command parameter.
            mVMEnterOTPCode.ValidateCommand.Execute(null);
        }
    }
}
