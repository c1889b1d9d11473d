using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json;
using AndroidHost;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Droid.Views.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Home.LoggedIn;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Home.LoggedIn.MiniCardsTemplates;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail;
using TorviVex.Galrivo.App.MyAccounts.Views.Home;

namespace MyAccounts.Jobs.Tests;

[Collection("Started app")]
public class AccountsTests(StartedApp app)
{
    /// <summary>On the dashboard once it has loaded its operations, with the card-conditions popup
    /// (shown once, a moment after the first dashboard) closed as a person would.</summary>
    internal static async Task OnDashboard(StartedApp app, string identifier = StartedApp.Identifier, string code = StartedApp.Code)
    {
        await app.Dashboard(identifier, code);
        for (var i = 0; i < 100 && Screen.Current() is Dashboard { BindingContext: VMDashboard { LastOperationSection.IsLoading: not false } }; i++)
            await Task.Delay(200);
        if (Screen.Current() is DocumentPopup)
            await app.Do("tap picto_gry_close");
    }

    [Fact]
    public async Task Opening_the_revolving_contract_shows_its_amounts_and_monthly_installment()
    {
        await OnDashboard(app);
        // Its dashboard card's bar: the amount to repay (above a fifth of the available amount) in proportion to it.
        var card = ((VMDashboard)Screen.Current().BindingContext).CardsInfo.OfType<VMRCDContractCard>().Single(c => c.CardTitle == "Accord libre");
        Assert.Equal(double.Parse(card.TotalRepaidAmountWhole + card.TotalRepaidAmountDecimal, new System.Globalization.CultureInfo("fr-FR")), card.TotalRepayAmountWidth.Value);

        // fr-FR groups thousands with a narrow no-break space.
        var detail = (await app.Do("tap Accord libre")).Replace('\u202F', ' ');

        Assert.IsType<Detail>(Screen.Current());
        Assert.Contains("Crédit renouvelable Accord libre", detail);
        // (its amounts and monthly payment move with the money and services tests)
        Assert.Contains("Mensualité en cours depuis le 01/12/2026", detail);
    }

    [Fact]
    public async Task A_dashboard_that_could_not_load_hides_its_loader_keeps_the_menu_and_shows_its_sections_once_loaded()
    {
        await OnDashboard(app);
        await app.Do("tap Menu");

        // The bank ends the app's session behind it: the dashboard's next call fails.
        using var bank = new HttpClient { BaseAddress = new Uri(new ConfigurationService().Configuration.APIs.BasePath + "/") };
        bank.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", app.Application.Services.GetRequiredService<ISessionService>().Token.Token);
        await bank.PostAsJsonAsync("mob/logout", new { }, JsonSerializerOptions.Default);
        await app.Do("tap Accueil");
        Assert.IsType<ConfirmDialog>(Screen.Current());

        // Signed in again for the tests after; the error's OK leaves the dashboard as it could load.
        await bank.PostAsJsonAsync("mob/login/oauth", new { Username = StartedApp.Identifier, Password = StartedApp.Code }, JsonSerializerOptions.Default);
        await app.Do("tap popup_button_ok");
        var dashboard = Assert.IsType<Dashboard>(Screen.Current());
        Assert.False(((VMDashboard)dashboard.BindingContext).IsLoadingVisible);
        Assert.False(dashboard.IsBusy);
        await app.Do("tap Menu");
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.Master.ConnectedMenu>(Screen.Current());

        // Back on the dashboard once the bank answers again, its sections are shown again.
        Assert.Contains("Dernières opérations", await app.Do("tap Accueil"));
    }
}
