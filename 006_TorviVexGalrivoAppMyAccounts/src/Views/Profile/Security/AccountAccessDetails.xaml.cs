/*
 * Builds the page for one grant: a title bar with a back button and the grant's merchant name, a
 * session background on tablets, then a view model that takes the navigation, page, grant and
 * title bar.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Security;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Security;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.Security;

public partial class AccountAccessDetails : ContentPage
{
    #region Ctor

    public AccountAccessDetails(Grant grant)
	{
		InitializeComponent();

        PageViewModel.TitleBarDTO tb = new PageViewModel.TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = grant.ExternalMerchantName
        };

        // Phones keep the default background, and on tablets the session service is looked up from
        // the app's MAUI service provider while the page is being built.
        if (DeviceInfo.Idiom == DeviceIdiom.Tablet)
        {
            // Set page background
            BackgroundImageSource = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Settings.BackgroundImageSource;
        }

		BindingContext = new VMAccountAccessDetails(Navigation, this, grant, tb);
	}

    #endregion
}
