/*
 * Builds a page whose title depends on whether a landline or mobile number is involved, then gives
 * navigation, the page, both flags and the title bar settings to VMStep1 as its binding context.
 */
using TorviVex.Galrivo.App.MyAccounts.Controls;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Contacts.ChangePhone;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.Contacts.ChangePhone;


public partial class Step1 : ContentPage
{
    public Step1(bool isUpdate, bool isLandline)
    {
        InitializeComponent();

        // True isLandline selects the fixed-phone title key; false selects the mobile one.
        var translationKeyForTittle = isLandline ? "ProfileContactInfo_Title_NewFixedPhone" : "ProfileContactInfo_Title_NewMobilePhone";

        // Resolved during construction, so the app handler and its MAUI context must already
        // exist.
        var myTranslationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();

        PageViewModel.TitleBarDTO titleBar = new PageViewModel.TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = myTranslationService!.GetTranslation("ProfileContactInfo", translationKeyForTittle)
        };
        BindingContext = new VMStep1(Navigation, this, isUpdate, isLandline, titleBar);
    }
}
