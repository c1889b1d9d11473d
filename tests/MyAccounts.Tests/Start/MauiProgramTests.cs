using Android.App;
using Android.Runtime;
using MesComptes;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Hosting;
using MyAccounts.Tests.BankApi;
using TorviVex.Galrivo.App.MyAccounts;

namespace MyAccounts.Tests.Start;

/// <summary>The BankApi where the app's settings (appsettings.json) point: 127.0.0.1:5080.</summary>
public sealed class SettingsBankApiServer() : BankApiServer(5080);

[Collection("App")]
public class MauiProgramTests(SettingsBankApiServer server) : IClassFixture<SettingsBankApiServer>
{
    [Fact]
    public async Task MainApplication_starts_the_app_to_its_first_page_and_every_registered_service_resolves()
    {
        var builder = MauiApp.CreateBuilder();
        var before = builder.Services.Count;
        builder.RegisterAppServices();
        var registered = builder.Services.Skip(before).Select(d => d.ServiceType).Distinct().ToList();

        // Android's part, as the host does it: the application, then the activity MAUI creates
        // the window and the App in; App.OnStart pulls what it needs from the BankApi.
        var android = new Instrumentation();
        var application = new MainApplication(IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
        android.CallApplicationOnCreate(application);
        android.CallActivityOnCreate(new MainActivity(), null);

        Microsoft.Maui.Controls.Page shown = null;
        for (var i = 0; i < 100 && shown is not TorviVex.Galrivo.App.MyAccounts.Views.Home.Home; i++)
        {
            await Task.Delay(100);
            shown = (App.CurrentApp.MainPage as Microsoft.Maui.Controls.NavigationPage)?.CurrentPage ?? App.CurrentApp.MainPage;
        }

        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.Home.Home>(shown);
        Assert.All(registered, type => Assert.NotNull(application.Services.GetService(type)));
    }
}
