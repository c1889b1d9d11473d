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
}
