/*
 * Builds a subscriptions page whose constructor loads the XAML, sets up a title bar with only a
 * back button and a translated title, then gives the contracts, text and completion flag to
 * VMSubscriptions as binding context.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Services;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using Microsoft.Maui.Controls;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.Services;

public partial class Subscriptions : ContentPage
{

    public Subscriptions(System.Collections.Generic.List<Contract> contracts, string subText, bool isComplete)
    {
        InitializeComponent();

        // The title is looked up at construction, so App.CurrentApp's handler and a registered
        // ITranslationService must exist before this page is created.
        var titleBarDTO = new PageViewModel.TitleBarDTO()
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("ProfileSubscriptions", "ProfileSubscriptions_Label_Title")
        };
        BindingContext = new VMSubscriptions(Navigation, this, contracts, subText, isComplete, titleBarDTO);
    }
}
