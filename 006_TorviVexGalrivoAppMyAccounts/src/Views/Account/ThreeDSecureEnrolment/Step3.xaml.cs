/*
 * Sets up the third 3-D Secure enrolment page by loading the XAML, building a title bar with a
 * translated title, and passing it with the card, phone number and OTP reference to VMStep3, which
 * becomes the binding context.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.ThreeDSecureEnrolment;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.ThreeDSecureEnrolment
{
    public partial class Step3 : ContentPage
    {
        public Step3(Card card, bool isSingleCard, string mobilePhoneNumberUnmasked, string otpReferenceCode)
        {
            InitializeComponent();

            var titleBarDTO = new PageViewModel.TitleBarDTO
            {
                HasBackButton = true,
                HasCloseButton = false,
                PageTranslation = ((Element)App.CurrentApp).Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("ThreeDSecureEnrolmentStep3", "ThreeDSecureEnrolmentStep3_Title"),
            };

            BindingContext = new VMStep3(Navigation, this, card, isSingleCard, mobilePhoneNumberUnmasked, otpReferenceCode, titleBarDTO);
        }
    }
}
