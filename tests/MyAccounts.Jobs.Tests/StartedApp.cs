using Microsoft.Extensions.DependencyInjection;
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
    /// <summary>The bank; its output holds the codes it sends by SMS.</summary>
    public SettingsBankApiServer Bank { get; } = new();

    public StartedApp()
    {
        var builder = MauiApp.CreateBuilder();
        var before = builder.Services.Count;
        builder.RegisterAppServices();
        Registered = builder.Services.Skip(before).Select(d => d.ServiceType).Distinct().ToList();

        Phone.Start();
        Screen.Settle().Wait();
        FirstPage = Screen.Current();
    }

    /// <summary>The app's Android application (a start from a link makes a new one).</summary>
    public MainApplication Application => (MainApplication)Microsoft.Maui.MauiApplication.Current;
    public List<Type> Registered { get; }
    public Microsoft.Maui.Controls.Page FirstPage { get; }

    /// <summary>Runs host commands ("tap WHAT", "type NAME TEXT", "back", "open LINK", "push TITLE|BODY|KEY=VALUE ...",
    /// "notification TEXT", "background", "foreground"), each as the host does, and gives the page shown
    /// after the last.</summary>
    public async Task<string> Do(params string[] commands)
    {
        foreach (var command in commands)
        {
            var parts = command.Split(' ', 3);
            var problem = parts[0] switch
            {
                "tap" => Screen.Tap(command[4..]),
                "type" => Screen.Type(parts[1], parts[2]),
                "back" => Phone.Back(),
                "open" => Phone.Open(parts[1]),
                "push" => Phone.Push(command[5..]),
                "notification" => Phone.TapNotification(command[13..]),
                "background" => Background(),
                "foreground" => Foreground(),
                _ => throw new ArgumentException(command),
            };
            Assert.True(problem == null, $"{command}: {problem}\n{Screen.Describe()}");
            await Screen.Settle();
        }
        return Screen.Describe();
    }

    static string Background() { Phone.Background(); return null; }
    static string Foreground() { Phone.Foreground(); return null; }

    /// <summary>The PIN that the sign-in chooses when it enrols the device for strong authentication.</summary>
    public const string Pin = "135790";

    /// <summary>The seeded customer's identifier and access code.</summary>
    public const string Identifier = "123456789", Code = "24681";

    /// <summary>The seeded customer's second identifier and its access code, which the registry exempts from
    /// strong authentication (IsUsernameIgnoreStrongAuth): its sign-in leaves the device unenrolled.</summary>
    public const string UnenrolledIdentifier = "456789123", UnenrolledCode = "36925";

    /// <summary>Signed in as the seeded customer (under the given identifier), on the dashboard; signed out
    /// first where another identifier is signed in.</summary>
    public async Task<string> Dashboard(string identifier = Identifier, string code = Code)
    {
        static bool SignedIn() => (App.CurrentApp.MainPage as Microsoft.Maui.Controls.NavigationPage)?.RootPage is TorviVex.Galrivo.App.MyAccounts.Views.Master.RootPage or TorviVex.Galrivo.App.MyAccounts.Views.Home.Dashboard;
        var signedInAs = App.CurrentApp.Handler.MauiContext.Services.GetService<TorviVex.Galrivo.App.MyAccounts.Model.Common.ISessionService>().CurrentUser?.Id;
        if (SignedIn() && signedInAs != null && signedInAs != identifier)
        {
            await Dashboard(signedInAs, null);
            await Do("tap Menu", "tap Se déconnecter", "tap Oui");
        }
        if (!SignedIn())
            await SignIn(identifier, code);
        await ClosePopups();
        // Back home as the home tab does (pages that act again when they reappear are not shown).
        if (Screen.Current().Navigation.NavigationStack.Count > 1)
            await Screen.OnUiThread(async () => { await Screen.Current().Navigation.PopToRootAsync(); return true; });
        await Screen.Settle();
        return Screen.Describe();
    }

    /// <summary>Signs in from Home (signed out) as the seeded customer (under the given identifier), the
    /// device enrolled on the way and the fingerprint left for later.</summary>
    public async Task SignIn(string identifier = Identifier, string code = Code)
    {
        await Do("tap home_button_login");
        if (Screen.Current() is TorviVex.Galrivo.App.MyAccounts.Views.Home.Consent.ConsentForm)
            await Do("tap Continuer sans accepter");
        await Do($"type EntryField {identifier}", "tap login_button_login");
        // The other identifier's fingerprint sign-in is turned off, as the sign-in asks.
        if (Screen.Current() is TorviVex.Galrivo.App.MyAccounts.Droid.Views.Login.FingerprintDeactivatePopup)
            await Do("tap Button Deactivate");
        await Do(code.Select(digit => $"tap {digit}").Append("tap Valider").ToArray());
        await Enrol();
        // With the device's fingerprint sensor, the sign-in proposes the fingerprint for the next ones.
        if (Screen.Current() is TorviVex.Galrivo.App.MyAccounts.Droid.Views.Activation.FingerprintActivationFirstProposition or TorviVex.Galrivo.App.MyAccounts.Droid.Views.Activation.FingerprintActivationSecondProposition)
            await Do("tap Plus tard");
    }

    /// <summary>The popups left open closed as a finger does: the card documents' by its cross, which
    /// back does not close, a toast without a timer by the back key.</summary>
    public async Task ClosePopups()
    {
        while (Screen.Current() is Mopups.Pages.PopupPage)
            await Do(Screen.Current() is TorviVex.Galrivo.App.MyAccounts.Droid.Views.Shared.Popups.DocumentPopup ? "tap picto_gry_close" : "back");
    }

    /// <summary>A sign-in from a device that is not enrolled goes on with its enrolment: the other
    /// device's unenrolment, the code sent by SMS, the PIN chosen and confirmed (the fingerprint
    /// proposed then is left for later).</summary>
    public async Task Enrol()
    {
        if (Screen.Current() is TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.Unenrollment.DeviceUnenrollmentAreYouSure)
            await Do("tap J’ai compris");
        // The SMS code is asked once its spinner has shown a few seconds.
        for (var i = 0; i < 20 && Screen.Current() is TorviVex.Galrivo.App.MyAccounts.Views.Shared.Spinners.Spinner; i++)
            await Screen.Settle();
        if (Screen.Current() is not TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.OTP.EnterOTPCode)
            return;
        await Do("123456".Select((digit, i) => $"type EntryDigit{i + 1} {digit}").Append("tap enterotpcode_button_validate").ToArray());
        await Do("tap Continuer", "tap C’est parti", $"type PinEntry {Pin}", "tap choosepin_button_validate", $"type PinEntry {Pin}", "tap choosepin_button_validate");
        await Shown<TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.PIN.Step3GreenScreen>();
        await Do("tap Continuer");
        if (Screen.Current() is TorviVex.Galrivo.App.MyAccounts.Droid.Views.Login.StrongAuthentication.Enrollment.EnrollmentFingerprintProposal)
            await Do("tap Plus tard");
        await Do("tap Terminer");
    }

    /// <summary>Waits (20 seconds at most) while the app works towards the page T; whether T is shown.</summary>
    public static async Task<bool> Shown<T>()
    {
        for (var i = 0; i < 20 && Screen.Current() is not T; i++)
            await Screen.Settle();
        return Screen.Current() is T;
    }

    public void Dispose() => Bank.Dispose();
}

[CollectionDefinition("Started app", DisableParallelization = true)]
public class StartedAppCollection : ICollectionFixture<StartedApp> { }
