/*
 * Builds a page whose title bar has a back button, no close button and a translated title, then
 * makes VMAntiphising its binding context, passing it the page's navigation, the page itself and
 * that title-bar data.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Services.Antiphising;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.Services.Antiphising;

public partial class AntiPhising : ContentPage
{
    public AntiPhising()
    {
        InitializeComponent();

        // The title text is looked up through ITranslationService, resolved from the app's service
        // container when the page is constructed.
        var viewModels = new TitleBarDTO()
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("ProfileAntiphishingMemo", "ProfileAntiphishingMemo_Title"),

        };

       BindingContext = new VMAntiphising(Navigation, this,viewModels);
    }
}
