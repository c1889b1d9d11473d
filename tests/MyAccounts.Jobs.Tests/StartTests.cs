using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Views.Home;

namespace MyAccounts.Jobs.Tests;

[Collection("Started app")]
public class StartTests(StartedApp app)
{
    [Fact]
    public void MainApplication_starts_the_app_to_its_first_page_and_every_registered_service_resolves()
    {
        Assert.IsType<Home>(app.FirstPage);
        Assert.All(app.Registered, type => Assert.NotNull(app.Application.Services.GetService(type)));
    }

    [Fact]
    public async Task Signing_in_with_the_identifier_and_access_code_shows_the_customers_dashboard()
    {
        var dashboard = await app.Dashboard();

        Assert.IsType<Dashboard>(AndroidHost.Screen.Current());
        Assert.Contains("Bonjour Camille", dashboard);
        Assert.Contains("Accord libre", dashboard);
    }

    [Fact]
    public async Task Back_on_the_dashboard_closes_the_app()
    {
        await AccountsTests.OnDashboard(app);

        Assert.Equal("the app closed", AndroidHost.Phone.Back());

        // Started again from its icon, for the next jobs.
        AndroidHost.Phone.Relaunch();
        await AndroidHost.Screen.Settle();
    }
}
