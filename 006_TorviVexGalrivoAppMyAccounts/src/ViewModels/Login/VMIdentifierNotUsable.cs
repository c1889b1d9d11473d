/*
 * A view model for a screen saying the entered email identifier cannot be used, with one button
 * that leads back to login. The constructor stores the email, hooks Appearing, builds the command
 * and sends analytics tags. On each appearance it loads the "IdentifierNotUsable" translations and
 * puts the masked email into the information text. The connect command saves this email into the
 * stored credentials, invalidates the stored password and opens Login prefilled with the email.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Login;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login
{
    public class VMIdentifierNotUsable : PageViewModel
    {
        private INavigation mNavigation;
        private Dictionary<string, string> mTranslations;
        private string mEmail;
        private string mNotUsableInformation;

        public VMIdentifierNotUsable(INavigation navigation, Microsoft.Maui.Controls.Page page, string email,
                TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            // Set through the property, so bindings to Email get a change notification.
            Email = email;
            mNavigation = navigation;
            SetEventHandlers();
            SetCommands();
            SetTags();
        }

        private void SetCommands()
        {
            ConnectCommand = new Microsoft.Maui.Controls.Command(async () => await ExecuteShowLoginAsync());
        }

        private void SetEventHandlers()
        {
            Page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        private void SetTags()
        {
            Microsoft.AppCenter.Analytics.Analytics.TrackEvent(GetType().FullName);
            SetPageTagging(ATInternetTags.CONNEXION_IDENTIFIANT_NEST_UTILISABLE);
        }

        private async Task OnAppearingAsync()
        {
            await LoadTranslationsAsync();
        }

        private async Task ExecuteShowLoginAsync()
        {
            var credentials = ((App)Microsoft.Maui.Controls.Application.Current).Handler.MauiContext.Services.GetService<ICredentialsService>();
            // The existing counter, password and fingerprint values are passed back unchanged, so
            // this call replaces only the stored email; the password is invalidated right after.
            credentials.UpdateCredentialSettings(mEmail, credentials.FingerprintActivationCounter, credentials.Password, credentials.IsFingerprintActivated, credentials.HasFingerprintBeenActivatedBefore);
            ((App)Microsoft.Maui.Controls.Application.Current).Handler.MauiContext.Services.GetService<ICredentialsService>().InvalidatePassword();
            await mNavigation.PushAsync(new Views.Login.Login(mEmail));
        }

        private async Task LoadTranslationsAsync()
        {
            Translations = await ((App)Microsoft.Maui.Controls.Application.Current).Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("IdentifierNotUsable");
            // The literal "|EMAIL|" placeholder is replaced with the masked email; a template
            // without that placeholder is shown unchanged.
            NotUsableInformation = Translations["IdentifierNotUsable_Label_Information"].Replace("|EMAIL|", StringOperations.MaskEmailAddress(Email));
        }

        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        public string Email
        {
            get => mEmail;
            set => SetProperty(ref mEmail, value);
        }

        public string NotUsableInformation
        {
            get => mNotUsableInformation;
            set => SetProperty(ref mNotUsableInformation, value);
        }

        public ICommand ConnectCommand { get; set; }
    }
}
