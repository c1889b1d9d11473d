/*
 * Walks the menus before and after sign-in, asserting on page types, screen text, WebView sources
 * and the app's own services. Service resolves any registered type from the running app's MAUI
 * container, which lets tests read session and consent state directly. Most tests sign in through
 * SignInTests.OnDashboard and then call SignOut, so each starts from a known screen even when the
 * test before it stopped midway.
 */
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Droid.Views.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Views.FAQ;
using TorviVex.Galrivo.App.MyAccounts.Views.Home;
using TorviVex.Galrivo.App.MyAccounts.Views.Home.GDPR;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.Accordlibre;
using TorviVex.Galrivo.App.MyAccounts.Views.SuiviDossier;
using Screen = AndroidHost.Screen;
using MyApp = TorviVex.Galrivo.App.MyAccounts.App;

namespace MyAccounts.Jobs.Tests;

/// <summary>The menus and the help jobs: the file follow-up, the FAQ, sign-out, the legal
/// information and the cookie choices before sign-in, and a wrong access code.</summary>
[Collection("Started app")]
public class HelpTests(StartedApp app)
{
    /// <summary>
    /// GetService returns null for an unregistered type, so a missing service would surface as a
    /// NullReferenceException rather than as a failed assertion.
    /// </summary>
    static T Service<T>() => MyApp.CurrentApp.Handler.MauiContext.Services.GetService<T>();

    // Signed in, on the dashboard. The first sign-in shows the card documents popup once, when the
    // dashboard has loaded: a person closes it.
    Task OnDashboard() => SignInTests.OnDashboard(app);

    /// <summary>
    /// Returns the text of Home after confirming the sign-out prompt.
    /// </summary>
    Task<string> SignOut() => app.Do("tap Menu", "tap Se déconnecter", "tap Oui");

    [Fact]
    public async Task The_menu_opens_the_file_follow_up_which_shows_the_file_found_by_number_and_birth_date()
    {
        await OnDashboard();

        await app.Do("tap Menu", "tap Mes comptes", "tap Suivi de dossier");
        Assert.IsType<SuiviDossier>(Screen.Current());
        var details = await app.Do("type EntryField 900123", "type DOBDatePicker 21/03/1984", "tap Accéder au suivi");

        Assert.IsType<FollowUpDetails>(Screen.Current());
        Assert.Contains("Prêt personnel", details);
        Assert.Contains("92,50 €", details);
        Assert.Contains("36 mois", details);
        Assert.Contains("En cours d'étude", details);
        // Back on the follow-up, the number field shows empty: the button does not send the old number.
        await app.Do("back", "tap Accéder au suivi");
        Assert.IsType<SuiviDossier>(Screen.Current());
        // Typing the number again lets the button go through; Quitter then returns to the
        // dashboard.
        await app.Do("type EntryField 900123", "tap Accéder au suivi");
        await app.Do("tap Quitter");
        Assert.IsType<Dashboard>(Screen.Current());
    }

    [Fact]
    public async Task The_menu_opens_the_frequently_asked_questions_page_on_the_FAQ_site()
    {
        await OnDashboard();

        var faq = await app.Do("tap Menu", "tap Mes comptes", "tap Questions fréquentes");

        var page = Assert.IsType<Accueil>(Screen.Current());
        Assert.Contains("Questions fréquentes", faq);
        // The FAQ page is a WebView, and the test checks its source URL, not the loaded content.
        var source = Assert.IsType<UrlWebViewSource>(page.FindByName<WebView>("webview").Source);
        Assert.Equal("https://127.0.0.1/aide/questions-frequentes", source.Url);
    }

    [Fact]
    public async Task Signing_out_from_the_menu_ends_the_session_and_shows_Home_saying_goodbye()
    {
        await OnDashboard();

        var home = await SignOut();

        Assert.IsType<Home>(Screen.Current());
        Assert.Contains("À bientôt", home);
        Assert.DoesNotContain("momentanément indisponible", home);
        // Sign-out clears the session service's user as well as changing the screen.
        Assert.Null(Service<ISessionService>().CurrentUser);
    }

    [Fact]
    public async Task Homes_legal_information_menu_opens_the_legal_mentions_and_the_data_protection_notice()
    {
        await OnDashboard();
        await SignOut();

        var menu = await app.Do("tap Informations légales");
        Assert.Contains("Mentions légales", menu);
        Assert.Contains("Protection des données", menu);
        await app.Do("tap Mentions légales");
        var legal = Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.LegalInformation.LegalInformation>(Screen.Current());
        // The legal mentions are served as inline HTML, so the text is searched in the source's
        // Html.
        Assert.Contains("Un crédit vous engage", Assert.IsType<HtmlWebViewSource>(legal.FindByName<WebView>("LegalInfoWebView").Source).Html);
        await app.Do("back", "tap Protection des données");
        Assert.IsType<DataProtectionNotice>(Screen.Current());
        await app.Do("back", "back");
    }

    [Fact]
    public async Task The_cookie_choices_personalised_from_Homes_legal_information_are_kept_and_shown_again()
    {
        await OnDashboard();
        await SignOut();
        var credentials = Service<ICredentialsService>();
        // The starting choice is read first, so the test works whichever way an earlier test left
        // it.
        var analytics = credentials.UserAgreementAnalytics;
        const string personalise = "tap Vous pouvez modifier vos choix à tout moment : Personnaliser";

        await app.Do("tap Informations légales", "tap Gestion des cookies", personalise);
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.Home.Consent.ConsentChoices>(Screen.Current());
        // The technical cookies' switch is disabled: a finger does not turn it.
        Screen.Tap("Cookies techniques");
        Assert.Contains("Cookies techniques\n  <switch on>", Screen.Describe());
        await app.Do("tap Mesure d'audience", "tap Valider mes choix");

        Assert.IsType<Home>(Screen.Current());
        // Tapping Mesure d'audience flips the stored analytics choice.
        Assert.Equal(!analytics, credentials.UserAgreementAnalytics);
        var lines = (await app.Do("tap Informations légales", "tap Gestion des cookies", personalise)).Split('\n').Select(l => l.Trim()).ToList();
        // The switch state is the line after the label. If analytics was true, the tap turned it
        // off and the switch reads <switch off>. If the label were missing, IndexOf would give −1
        // and the line at index 0 would be read.
        Assert.Equal(analytics ? "<switch off>" : "<switch on>", lines[lines.IndexOf("Mesure d'audience") + 1]);
        await app.Do("back", "back", "back");
        Assert.IsType<Home>(Screen.Current());
    }

    [Fact]
    public async Task A_wrong_access_code_is_refused_and_the_person_stays_on_the_access_code_page()
    {
        await OnDashboard();
        await SignOut();

        await app.Do("tap home_button_login");
        // The consent form is passed only when it is the current screen.
        if (Screen.Current() is TorviVex.Galrivo.App.MyAccounts.Views.Home.Consent.ConsentForm)
            await app.Do("tap Continuer sans accepter");
        await app.Do("type EntryField 123456789", "tap login_button_login");
        var refusal = await app.Do("13579".Select(digit => $"tap {digit}").Append("tap Valider").ToArray());

        Assert.IsType<ConfirmDialog>(Screen.Current());
        Assert.Contains("Identifiant ou code d'accès incorrect.", refusal);
        await app.Do("tap OK");
        // A refused code keeps the person on the access code page with no session.
        Assert.IsType<Accordlibre>(Screen.Current());
        Assert.Null(Service<ISessionService>().CurrentUser);
        await app.Do("back", "back");
    }
}
