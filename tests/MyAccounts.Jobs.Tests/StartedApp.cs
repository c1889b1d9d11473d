using AndroidHost;
using MesComptes;
using Microsoft.Maui.Hosting;
using MyAccounts.Tests.BankApi;
using TorviVex.Galrivo.App.MyAccounts;

namespace MyAccounts.Jobs.Tests;

/// <summary>The BankApi where the app's settings (appsettings.json, APIs.BasePath) point.</summary>
public sealed class SettingsBankApiServer() : BankApiServer(new Uri(new TorviVex.Galrivo.App.MyAccounts.Services.Data.ConfigurationService().Configuration.APIs.BasePath).Port);

/// <summary>
/// The app started as the host starts it (MainApplication, then MainActivity through the
/// stand-in lifecycle, on the UI thread) against the BankApi; the tests then do what a finger would.
/// </summary>
public sealed class StartedApp : IDisposable
{
    readonly SettingsBankApiServer server = new();

    public StartedApp()
    {
        var builder = MauiApp.CreateBuilder();
        var before = builder.Services.Count;
        builder.RegisterAppServices();
        Registered = builder.Services.Skip(before).Select(d => d.ServiceType).Distinct().ToList();

        Application = Phone.Start();
        Screen.Settle().Wait();
        FirstPage = Screen.Current();
    }

    public MainApplication Application { get; }
    public List<Type> Registered { get; }
    public Microsoft.Maui.Controls.Page FirstPage { get; }

    /// <summary>Runs host commands ("tap WHAT", "type NAME TEXT", "back", "open LINK"), each as the host does,
    /// and gives the page shown after the last.</summary>
    public async Task<string> Do(params string[] commands)
    {
        foreach (var command in commands)
        {
            var parts = command.Split(' ', 3);
            var problem = parts[0] switch
            {
                "tap" => Screen.Tap(command[4..]),
                "type" => Screen.Type(parts[1], parts[2]),
                "back" => await Screen.Back(),
                "open" => Phone.Open(parts[1]),
                _ => throw new ArgumentException(command),
            };
            Assert.True(problem == null, $"{command}: {problem}\n{Screen.Describe()}");
            await Screen.Settle();
        }
        return Screen.Describe();
    }

    /// <summary>Signed in as the seeded customer, on the dashboard.</summary>
    public async Task<string> Dashboard()
    {
        if ((App.CurrentApp.MainPage as Microsoft.Maui.Controls.NavigationPage)?.RootPage is not (TorviVex.Galrivo.App.MyAccounts.Views.Master.RootPage or TorviVex.Galrivo.App.MyAccounts.Views.Home.Dashboard))
        {
            await Do("tap home_button_login");
            if (Screen.Current() is TorviVex.Galrivo.App.MyAccounts.Views.Home.Consent.ConsentForm)
                await Do("tap Continuer sans accepter");
            await Do("type EntryField 123456789", "tap login_button_login");
            await Do("24681".Select(digit => $"tap {digit}").Append("tap Valider").ToArray());
        }
        // A popup left open (a toast without a timer) is closed as a finger on the background does.
        while (Screen.Current() is Mopups.Pages.PopupPage)
            await Do("back");
        while (Screen.Current().Navigation.NavigationStack.Count > 1)
            await Do("back");
        return Screen.Describe();
    }

    public void Dispose() => server.Dispose();
}

[CollectionDefinition("Started app", DisableParallelization = true)]
public class StartedAppCollection : ICollectionFixture<StartedApp> { }
