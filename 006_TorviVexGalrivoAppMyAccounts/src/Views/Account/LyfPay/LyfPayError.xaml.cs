/*
 * Shows an error page whose view model receives the page's navigation, the page itself and the
 * error code; on tablets the background image comes from the session settings.
 */
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.LyfPay;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.LyfPay
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LyfPayError : ContentPage
	{
        public LyfPayError(string errorCode)
		{
			InitializeComponent ();

			BindingContext = new VMLyfPayError(Navigation, this, errorCode);

			// On any other idiom the page keeps the background it already has.
			if (Device.Idiom == TargetIdiom.Tablet)
			{
				BackgroundImageSource = App.CurrentApp.Handler.MauiContext.Services.GetService<Model.Common.ISessionService>().Settings.BlurredBackgroundImageSource;
			}
		}
	}
}
