/*
 * Builds the cash advance advantages page: a title bar with a close button and a translated title,
 * whose abandon callback pushes the account detail page, then a view model bound with the
 * navigation, this page, the guid and that title bar.
 */
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.CashAdvance;

public partial class Advantages
{
    public Advantages(string guid)
    {
        var titleBarDto = new ViewModels.Common.PageViewModel.TitleBarDTO
        {
            HasBackButton = false,
            HasCloseButton = true,

            PageTranslation = App.CurrentApp.Handler.MauiContext.Services
                .GetService<Services.Translations.ITranslationService>()
                .GetTranslation("CashAdvanceAdvantages", "CashAdvanceAdvantages_Title"),

            AbandonCallback = async() =>
            {
                // The session service and current contract are looked up only when the callback
                // runs, so it uses whatever contract the session holds at that time.
                await Navigation.PushAsync(new AccountDetail.Detail(App.CurrentApp.Handler.MauiContext.Services.GetService<Model.Common.ISessionService>().CurrentContract, null));
            }
        };

        InitializeComponent();
        BindingContext = new ViewModels.Account.CashAdvance.VMAdvantages(Navigation, this, guid, titleBarDto);
    }
}
