/*
 * Builds the contact info page by loading its XAML, then binding it to a view model given its
 * navigation, the page itself and a title bar with no close or back button.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Contacts;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.Contacts;

public partial class ContactInfo : ContentPage
{
    public ContactInfo()
    {
        InitializeComponent();

        // The title text is fetched from the translation service in the running app's service
        // container, by page group and title key.
        var titleBarDTO = new PageViewModel.TitleBarDTO
        {
            HasCloseButton = false,
            HasBackButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("ProfileContactInfo", "ProfileContactInfo_Title")
        };

        BindingContext = new VMContactInfo
        (
            navigation: Navigation,
            page: this,
            titleBarInfo: titleBarDTO
        );
    }
}
