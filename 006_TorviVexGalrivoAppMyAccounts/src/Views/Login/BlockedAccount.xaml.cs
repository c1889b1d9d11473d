/*
 * Code-behind for a login page shown for a blocked account, which builds a title bar with a
 * translated title and no back or close button, then binds a VMBlockedAccount view model given the
 * page's navigation, the page, the caller's flag and the authentication type.
 */
using TorviVex.Galrivo.App.MyAccounts.Effects;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.Accordlibre;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login
{
    /// <summary>
    /// BlockedAccount
    /// </summary>
    public partial class BlockedAccount
    {
        /// <summary>
        /// CTOR
        /// </summary>
        /// <param name="fromAccordlibre">is from Accordlibre</param>
        public BlockedAccount(bool fromAccordlibre, int authenticationType)
        {
            // Must run first, because it creates TitleLabel, which is used at the end of the
            // constructor.
            InitializeComponent();

            var titleBarDTO = new ViewModels.Common.PageViewModel.TitleBarDTO
            {
                HasBackButton = false,
                HasCloseButton = false,
                PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("LoginAccordlibreBlockedAccount", "LoginAccordlibreBlockedAccountTitle"),
            };
            // The int is cast straight to the enum without a range check, so an unlisted number
            // reaches the view model as an undefined AuthenticationType value.
            BindingContext = new VMBlockedAccount(Navigation, this, fromAccordlibre, (VMBlockedAccount.AuthenticationType)authenticationType, titleBarDTO);

            if(DeviceInfo.Platform == DevicePlatform.iOS)
                TitleLabel.FontAttributes = FontAttributes.Bold;
        }
    }
}
