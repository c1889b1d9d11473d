/*
 * Holds step 1 of the two-step e-mail change: the new address typed into CustomEntryFieldV2, plus
 * one answer to each of two commercial-offer questions. Each answer is kept as an
 * accepted/rejected pair of flags. Each appearance loads the translations and reseeds both pairs
 * from the session customer. A tap on a choice sets its pair to opposite values, and every change
 * of text or choice recolours the frames and the validate button according to CanValidate.
 * ExecuteValidateAsync checks CanValidate again, sends one request at a time, lets the response
 * handle its own outcome, and pushes Step2 only on success.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Colors;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Views.Profile.Contacts.ChangeEmail;
using TorviVex.Galrivo.App.MyAccounts.Web.Profile.Contact;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Contacts.ChangeEmail
{
    /// <summary>
    /// New e-mail address, with the customer's choice on the bank's and its partners' commercial
    /// offers (the current choices first); validating registers the address and opens step 2.
    /// </summary>
    public class VMStep1 : PageViewModel
    {
        private bool mIsUpdate;
        private string mOldEmailLabel;
        /// <summary>
        /// Each offer uses two flags rather than one bool, so that "not answered yet" (both false)
        /// differs from a refusal. After a user's choice the two flags are always opposite.
        /// </summary>
        private bool mIsGalrivoCommercialOfferAccepted;
        private bool mIsGalrivoCommercialOfferRejected;
        private bool mIsPartnerCommercialOfferAccepted;
        private bool mIsPartnerCommercialOfferRejected;
        /// <summary>
        /// Frame colours and fonts are derived from the four flags in UpdateFrameColors and are set
        /// nowhere else.
        /// </summary>
        private Color mGalrivoCommercialOfferAcceptedBorderColor;
        private Color mGalrivoCommercialOfferAcceptedBackgroundColor;
        private Color mGalrivoCommercialOfferRejectedBorderColor;
        private Color mGalrivoCommercialOfferRejectedBackgroundColor;
        private FontAttributes mCommercialAcceptedFontAttribute;
        private FontAttributes mCommercialRejectedFontAttribute;
        private Color mPartnerCommercialOfferAcceptedBorderColor;
        private Color mPartnerCommercialOfferAcceptedBackgroundColor;
        private Color mPartnerCommercialOfferRejectedBorderColor;
        private Color mPartnerCommercialOfferRejectedBackgroundColor;
        private FontAttributes mPartnerAcceptedFontAttribute;
        private FontAttributes mPartnerRejectedFontAttribute;
        private Color mValidateButtonColour;
        private VMStepsContainer mVMStepsContainer;
        /// <summary>
        /// True while a request is in flight, so a second tap on validate is dropped.
        /// </summary>
        private bool mIsRunning;

        /// <summary>
        /// Text colours of the commercial-offer choices (selected, not selected), read by the XAML
        /// through x:Static.
        /// </summary>
        public static VMBackgroundColor TextColors { get; set; } = new VMBackgroundColor((Color)Application.Current.Resources["brightOlive"], (Color)Application.Current.Resources["warmGrey"]);

        public VMStep1(INavigation navigation, Page page, bool isUpdate, TitleBarDTO titleBar) : base(navigation, page, titleBar)
        {
            IsUpdate = isUpdate;
            // Step 1 of 2 for the step indicator; VMStep2 uses (2, 2).
            VMStepsContainer = new VMStepsContainer(1, 2);
            CustomEntryFieldV2 = new VMCustomEntryFieldV2 { Keyboard = Keyboard.Email };
            // Keeps the button colour in step with the typed address.
            CustomEntryFieldV2.TextHasChanged += (s, e) => UpdateValidateButton();
            GalrivoCommercialOfferValueChangedCommand = new Command<object>(value =>
            {
                // The command parameter must be a string that bool.Parse accepts, such as "True"
                // or "false". Anything else, including a non-string, throws. For "False" the pair
                // becomes accepted false, rejected true.
                IsGalrivoCommercialOfferAccepted = bool.Parse((string)value);
                IsGalrivoCommercialOfferRejected = !IsGalrivoCommercialOfferAccepted;
                UpdateFrameColors();
            });
            PartnerCommercialOfferValueChangedCommand = new Command<object>(value =>
            {
                IsPartnerCommercialOfferAccepted = bool.Parse((string)value);
                IsPartnerCommercialOfferRejected = !IsPartnerCommercialOfferAccepted;
                UpdateFrameColors();
            });
            ValidateCommand = new Command(async () => await ExecuteValidateAsync());
            page.Appearing += async (s, e) => await OnAppearingAsync();
        }

        private async Task OnAppearingAsync()
        {
            // Translations come from the "ProfileContactInfo" set, which VMStep2 also loads.
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>()
                .GetPageTranslationsDictionaryAsync("ProfileContactInfo");
            var customer = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentUser?.Customer;
            // This runs on every appearance, so returning to the page replaces any unsent choice
            // with the stored flags. A stored value other than "ACCEPTED" or "REFUSED" leaves both
            // flags false, so that offer must be answered again before validating. With no
            // customer, the flags keep their current values.
            if (customer != null)
            {
                IsGalrivoCommercialOfferAccepted = customer.LenGalrivoFlag == "ACCEPTED";
                IsGalrivoCommercialOfferRejected = customer.LenGalrivoFlag == "REFUSED";
                IsPartnerCommercialOfferAccepted = customer.LenPartnerFlag == "ACCEPTED";
                IsPartnerCommercialOfferRejected = customer.LenPartnerFlag == "REFUSED";
            }
            // Recolouring must come after the reseeding, because the colours are derived from the
            // flags.
            UpdateFrameColors();
            UpdateValidateButton();
        }

        private void UpdateFrameColors()
        {
            var resources = Application.Current.Resources;
            // Worked case: accepted true and rejected false give the accepted frame a brightOlive
            // border, a beige background and bold text, and give the rejected frame a pinkishGrey
            // border, a white background and regular text.
            Color Border(bool chosen) => (Color)resources[chosen ? "brightOlive" : "pinkishGrey"];
            Color Background(bool chosen) => (Color)resources[chosen ? "beige" : "white"];
            FontAttributes Font(bool chosen) => chosen ? FontAttributes.Bold : FontAttributes.None;

            GalrivoCommercialOfferAcceptedBorderColor = Border(IsGalrivoCommercialOfferAccepted);
            GalrivoCommercialOfferAcceptedBackgroundColor = Background(IsGalrivoCommercialOfferAccepted);
            CommercialAcceptedFontAttribute = Font(IsGalrivoCommercialOfferAccepted);
            GalrivoCommercialOfferRejectedBorderColor = Border(IsGalrivoCommercialOfferRejected);
            GalrivoCommercialOfferRejectedBackgroundColor = Background(IsGalrivoCommercialOfferRejected);
            CommercialRejectedFontAttribute = Font(IsGalrivoCommercialOfferRejected);
            PartnerCommercialOfferAcceptedBorderColor = Border(IsPartnerCommercialOfferAccepted);
            PartnerCommercialOfferAcceptedBackgroundColor = Background(IsPartnerCommercialOfferAccepted);
            PartnerAcceptedFontAttribute = Font(IsPartnerCommercialOfferAccepted);
            PartnerCommercialOfferRejectedBorderColor = Border(IsPartnerCommercialOfferRejected);
            PartnerCommercialOfferRejectedBackgroundColor = Background(IsPartnerCommercialOfferRejected);
            PartnerRejectedFontAttribute = Font(IsPartnerCommercialOfferRejected);
            // A choice can complete the form, so the button is refreshed after each one.
            UpdateValidateButton();
        }

        // The address must be valid and both offers answered.
        private bool CanValidate => ValidationOperations.IsEmailValid(CustomEntryFieldV2.Text)
            && (IsGalrivoCommercialOfferAccepted || IsGalrivoCommercialOfferRejected)
            && (IsPartnerCommercialOfferAccepted || IsPartnerCommercialOfferRejected);

        private void UpdateValidateButton()
        {
            // Only the colour reflects CanValidate. ValidateCommand stays executable, which is why
            // ExecuteValidateAsync checks CanValidate again.
            ValidateButtonColour = (Color)Application.Current.Resources[CanValidate ? "brightOlive" : "pinkishGrey"];
        }

        private async Task ExecuteValidateAsync()
        {
            // Drops taps while a request is running, and taps on an incomplete form.
            if (mIsRunning || !CanValidate)
            {
                return;
            }
            mIsRunning = true;
            await ShowLoaderAsync();
            // Only the accepted flags are read. CanValidate guarantees that one flag of each pair
            // is set, so a false accepted flag here means the offer was refused. The address is
            // sent trimmed.
            var response = await App.CurrentApp.Handler.MauiContext.Services.GetService<IContactService>()
                .RegisterUpdateEmailAsync(new RegisterUpdateEmailRequest
                {
                    Email = CustomEntryFieldV2.Text.Trim(),
                    ReceiveGalrivoCommercialOffers = IsGalrivoCommercialOfferAccepted ? "ACCEPTED" : "REFUSED",
                    ReceiveGalrivoPartnerCommercialOffers = IsPartnerCommercialOfferAccepted ? "ACCEPTED" : "REFUSED",
                });
            // The loader is hidden before the response is handled, so it is down both when a
            // failure is processed and before Step2 is pushed.
            await HideLoaderAsync();
            await response.ProcessResponseAsync(Navigation);
            // Step2 is pushed only when the header reports success. On failure the customer stays
            // on this page with the typed address and choices kept.
            if (response != null && response.Header.IsSuccess)
            {
                await Navigation.PushAsync(new Step2());
            }
            // Reset only after navigation, so a tap during the push is still dropped.
            mIsRunning = false;
        }

        public bool IsUpdate { get => mIsUpdate; set => SetProperty(ref mIsUpdate, value); }
        public string OldEmailLabel { get => mOldEmailLabel; set => SetProperty(ref mOldEmailLabel, value); }
        public VMCustomEntryFieldV2 CustomEntryFieldV2 { get; }
        public VMStepsContainer VMStepsContainer { get => mVMStepsContainer; set => SetProperty(ref mVMStepsContainer, value); }
        public ICommand GalrivoCommercialOfferValueChangedCommand { get; }
        public ICommand PartnerCommercialOfferValueChangedCommand { get; }
        public ICommand ValidateCommand { get; }
        public Color ValidateButtonColour { get => mValidateButtonColour; set => SetProperty(ref mValidateButtonColour, value); }
        public bool IsGalrivoCommercialOfferAccepted { get => mIsGalrivoCommercialOfferAccepted; set => SetProperty(ref mIsGalrivoCommercialOfferAccepted, value); }
        public bool IsGalrivoCommercialOfferRejected { get => mIsGalrivoCommercialOfferRejected; set => SetProperty(ref mIsGalrivoCommercialOfferRejected, value); }
        public bool IsPartnerCommercialOfferAccepted { get => mIsPartnerCommercialOfferAccepted; set => SetProperty(ref mIsPartnerCommercialOfferAccepted, value); }
        public bool IsPartnerCommercialOfferRejected { get => mIsPartnerCommercialOfferRejected; set => SetProperty(ref mIsPartnerCommercialOfferRejected, value); }
        public Color GalrivoCommercialOfferAcceptedBorderColor { get => mGalrivoCommercialOfferAcceptedBorderColor; set => SetProperty(ref mGalrivoCommercialOfferAcceptedBorderColor, value); }
        public Color GalrivoCommercialOfferAcceptedBackgroundColor { get => mGalrivoCommercialOfferAcceptedBackgroundColor; set => SetProperty(ref mGalrivoCommercialOfferAcceptedBackgroundColor, value); }
        public Color GalrivoCommercialOfferRejectedBorderColor { get => mGalrivoCommercialOfferRejectedBorderColor; set => SetProperty(ref mGalrivoCommercialOfferRejectedBorderColor, value); }
        public Color GalrivoCommercialOfferRejectedBackgroundColor { get => mGalrivoCommercialOfferRejectedBackgroundColor; set => SetProperty(ref mGalrivoCommercialOfferRejectedBackgroundColor, value); }
        public FontAttributes CommercialAcceptedFontAttribute { get => mCommercialAcceptedFontAttribute; set => SetProperty(ref mCommercialAcceptedFontAttribute, value); }
        public FontAttributes CommercialRejectedFontAttribute { get => mCommercialRejectedFontAttribute; set => SetProperty(ref mCommercialRejectedFontAttribute, value); }
        public Color PartnerCommercialOfferAcceptedBorderColor { get => mPartnerCommercialOfferAcceptedBorderColor; set => SetProperty(ref mPartnerCommercialOfferAcceptedBorderColor, value); }
        public Color PartnerCommercialOfferAcceptedBackgroundColor { get => mPartnerCommercialOfferAcceptedBackgroundColor; set => SetProperty(ref mPartnerCommercialOfferAcceptedBackgroundColor, value); }
        public Color PartnerCommercialOfferRejectedBorderColor { get => mPartnerCommercialOfferRejectedBorderColor; set => SetProperty(ref mPartnerCommercialOfferRejectedBorderColor, value); }
        public Color PartnerCommercialOfferRejectedBackgroundColor { get => mPartnerCommercialOfferRejectedBackgroundColor; set => SetProperty(ref mPartnerCommercialOfferRejectedBackgroundColor, value); }
        public FontAttributes PartnerAcceptedFontAttribute { get => mPartnerAcceptedFontAttribute; set => SetProperty(ref mPartnerAcceptedFontAttribute, value); }
        public FontAttributes PartnerRejectedFontAttribute { get => mPartnerRejectedFontAttribute; set => SetProperty(ref mPartnerRejectedFontAttribute, value); }
    }
}
