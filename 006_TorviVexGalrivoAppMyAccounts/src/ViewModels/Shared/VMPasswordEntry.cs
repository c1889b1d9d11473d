using System;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared
{
    /// <summary>
    /// Binding context of the shared PasswordEntry control: a masked entry whose eye shows or
    /// hides the text, whose frame and placeholder turn olive while it has the focus, and which
    /// tells its owner through Completed when the user validates it.
    /// </summary>
    public class VMPasswordEntry : BaseViewModel
    {
        private string mPassword;
        private bool mIsPassword = true;
        private string mEyeImageSource = "picto_gry_eye";
        private Color mBorderColor;
        private Color mPlaceholderColor;

        public VMPasswordEntry(string placeholderText)
        {
            PlaceholderText = placeholderText;
            SetFocused(false);
            EyeTappedCommand = new Command(() =>
            {
                IsPassword = !IsPassword;
                EyeImageSource = IsPassword ? "picto_gry_eye" : "picto_gry_noeye";
            });
            PasswordEntryFocused = new Command(() => SetFocused(true));
            EntryTappedCommand = PasswordEntryFocused;
            PasswordEntryUnfocused = new Command(() => SetFocused(false));
            PasswordEntryCompleted = new Command(() => Completed?.Invoke(this, EventArgs.Empty));
        }

        /// <summary>
        /// Raised when the user validates the entry from the keyboard.
        /// </summary>
        public event EventHandler Completed;

        private void SetFocused(bool focused)
        {
            BorderColor = (Color)Application.Current.Resources[focused ? "brightOlive" : "pinkishGrey"];
            PlaceholderColor = (Color)Application.Current.Resources[focused ? "brightOlive" : "slateGrey"];
        }

        public string Password
        {
            get => mPassword;
            set
            {
                SetProperty(ref mPassword, value);
                OnPropertyChanged(nameof(IsEyeVisible));
            }
        }

        /// <summary>
        /// The eye shows once something is typed.
        /// </summary>
        public bool IsEyeVisible => !string.IsNullOrEmpty(Password);

        public bool IsPassword { get => mIsPassword; set => SetProperty(ref mIsPassword, value); }
        public string EyeImageSource { get => mEyeImageSource; set => SetProperty(ref mEyeImageSource, value); }
        public Color BorderColor { get => mBorderColor; set => SetProperty(ref mBorderColor, value); }
        public Color PlaceholderColor { get => mPlaceholderColor; set => SetProperty(ref mPlaceholderColor, value); }
        public string PlaceholderText { get; set; }
        public bool IsControlVisible { get; set; } = true;
        public Thickness EntryMargin { get; set; } = new Thickness(15, 0, 0, 0);

        public ICommand EyeTappedCommand { get; set; }
        public ICommand EntryTappedCommand { get; set; }
        public ICommand PasswordEntryFocused { get; set; }
        public ICommand PasswordEntryUnfocused { get; set; }
        public ICommand PasswordEntryCompleted { get; set; }
    }
}
