/*
 * Sets up a page whose title bar has no back or close button and empty translation text, then
 * binds it to a VMPersonaliseAccessCode built from the page's navigation, the page and that bar.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.Accordlibre;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login.Accordlibre;

public partial class PersonaliseAccessCode : ContentPage
{
    public PersonaliseAccessCode()
	{
      InitializeComponent();
      var model = new PageViewModel.TitleBarDTO
      {
        HasBackButton = false,
        HasCloseButton = false,
        PageTranslation = string.Empty
      };

      this.BindingContext = new VMPersonaliseAccessCode(this.Navigation, this, model);
      // Runs after InitializeComponent, which creates TitleLabel; only iOS gets a bold title, and
      // other platforms keep its markup styling.
      if (DeviceInfo.Platform == DevicePlatform.iOS)
      {
        TitleLabel.FontAttributes = FontAttributes.Bold;
      }
    }
}
