/*
 * Builds a page that loads its XAML, gives it a title bar with a back button and a translated
 * title, and hands the cards, optional tabbed menu and title bar to a view model that becomes its
 * binding context.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountOptions.Options.InternetPayment;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.InternetPayment;

public partial class InternetPayment : ContentPage
{
    private VMInternetPayment mVMInternetPayment;

    /// <summary>
    /// When tabbedMenu is omitted, null is passed on to the view model unchanged.
    /// </summary>
    public InternetPayment(List<Card> cards, VMTabbedMenu tabbedMenu = null)
    {
        InitializeComponent();
        var titleBarDTO = new TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<Services.Translations.ITranslationService>().GetTranslation(
                    "InternetPayment", "InternetPayment_Title"),
        };

        mVMInternetPayment = new VMInternetPayment(Navigation, this, tabbedMenu, cards, titleBarDTO);
        // The XAML bindings resolve against this view model.
        BindingContext = mVMInternetPayment;
    }
}
