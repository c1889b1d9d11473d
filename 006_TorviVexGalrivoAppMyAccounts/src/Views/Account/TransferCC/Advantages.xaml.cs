/*
 * Builds a page showing an account offer's advantages. The constructor loads the XAML and builds a
 * title bar with only a close button, whose abandon callback pushes the account detail page for
 * the session's current contract. It then binds a VMAdvantages view model, giving it the
 * navigation, the page, the offer, the title bar and the guid.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.TransferCC;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Shapes;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferCC;
public partial class Advantages : ContentPage
{
	public Advantages(AccountOffer accountOffer, string guid)
    {
        InitializeComponent();

        var titlebarDTO = new ViewModels.Common.PageViewModel.TitleBarDTO()
        {
            HasBackButton = false,
            HasCloseButton = true,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<Services.Translations.ITranslationService>().GetTranslation("TCCAdvantages", "TCCAdvantages_Title"),
            AbandonCallback = new Action(async () =>
            {
				await Navigation.PushAsync(new Views.Account.AccountDetail.Detail(App.CurrentApp.Handler.MauiContext.Services.GetService<Model.Common.ISessionService>().CurrentContract));
			}),
        };
        // The view model gets GridContent only after its constructor has run, so that constructor
        // cannot read it.
        this.BindingContext = new VMAdvantages(Navigation, this, accountOffer, titlebarDTO, guid)
        {
            GridContent = GridContent
        };
    }

    /// <summary>
    /// Pushes the same detail page as the abandon callback. Because it is async void, callers
    /// cannot await it.
    /// </summary>
    async void NavigateToAccountDetail()
    {
        await Navigation.PushAsync(new Views.Account.AccountDetail.Detail(App.CurrentApp.Handler.MauiContext.Services.GetService<Model.Common.ISessionService>().CurrentContract));
    }
}
