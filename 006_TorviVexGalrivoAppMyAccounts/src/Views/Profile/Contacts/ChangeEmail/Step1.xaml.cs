/*
 * Sets up the first page of changing an email: it loads the XAML, builds a title bar with a back
 * button and a translated title, then makes a VMStep1 the page's binding context.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Contacts.ChangeEmail;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.Contacts.ChangeEmail;

public partial class Step1 : ContentPage
{
    public Step1(bool isUpdate)
    {
        InitializeComponent();

        // The title text is looked up when the page is built, through the translation service
        // taken from the app's service container.
        PageViewModel.TitleBarDTO titleBar = new()
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation(page: "ProfileContactInfo", label: "ProfileContactInfo_Title_NewEmail")
        };

        // The page and its Navigation are handed over so the view model can work with this page;
        // isUpdate is passed on unchanged.
        this.BindingContext = new VMStep1(
            navigation: this.Navigation,
            page: this,
            isUpdate: isUpdate,
            titleBar: titleBar);
    }
}
