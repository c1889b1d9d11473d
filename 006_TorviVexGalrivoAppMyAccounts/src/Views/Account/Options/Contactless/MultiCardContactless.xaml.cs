/*
 * Shows contactless options for several cards. The parameterized constructor builds a translated
 * title bar with a back button, sets a blurred background on tablets from session settings, then
 * passes the cards and optional tabbed menu to VMContactlessMultiCard as the binding context. The
 * navigation handler sends links to the system launcher.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountOptions.Options;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using TorviVex.Galrivo.App.MyAccounts.Views.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.Options.Contactless;

public partial class MultiCardContactless : ContentPage
{

    /// <summary>
    /// Loads the XAML only, leaving no binding context or title bar.
    /// </summary>
    public MultiCardContactless()
	{
		InitializeComponent();
	}

    public MultiCardContactless(List<Model.Cards.Card> cards, VMTabbedMenu tabbedMenu = null)
    {
        InitializeComponent();
        TitleBarDTO titleBarDTO = new TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("MultiContactless", "MultiContactless_Title")
        };
        ISessionService sessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();
        if (DeviceInfo.Idiom == DeviceIdiom.Tablet)
        {
            BackgroundImageSource = sessionService.Settings.BlurredBackgroundImageSource;
        }
        BindingContext = new VMContactlessMultiCard(Navigation, this, tabbedMenu, cards, titleBarDTO);

    }

    async void webviewScreen_Navigating(object sender, WebNavigatingEventArgs e)
    {
        // Cancelling keeps the target from loading inside the page, so it opens externally
        // instead.
        e.Cancel = true;
        await Launcher.OpenAsync(e.Url);
    }
}
