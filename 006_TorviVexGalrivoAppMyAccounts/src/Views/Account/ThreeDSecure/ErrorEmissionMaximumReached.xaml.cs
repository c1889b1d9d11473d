/*
 * Sets up an error page that binds a view model given the page's navigation, the page and a title
 * bar without back or close buttons, and bolds the title on iOS.
 */
using TorviVex.Galrivo.App.MyAccounts.Effects;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.ThreeDSecureEnrolment;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.ThreeDSecure;

public partial class ErrorEmissionMaximumReached : ContentPage
{
	public ErrorEmissionMaximumReached()
	{
		// Must run first, since it creates TitleLabel, which the iOS step below changes.
		InitializeComponent();

		PageViewModel.TitleBarDTO titleBarDTO = new PageViewModel.TitleBarDTO
		{
			HasBackButton = false,
			HasCloseButton = false,
			PageTranslation = Title
		};

		BindingContext = new VMErrorEmissionMaximumReached(Navigation, this, titleBarDTO);

        if (DeviceInfo.Platform == DevicePlatform.iOS)
        {
            TitleLabel.FontAttributes = FontAttributes.Bold;
        }
    }
}
