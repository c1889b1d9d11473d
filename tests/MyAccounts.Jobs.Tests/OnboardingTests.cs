using AndroidHost;
using TorviVex.Galrivo.App.MyAccounts.Droid.Views.Login;
using TorviVex.Galrivo.App.MyAccounts.Views.Home;
using TorviVex.Galrivo.App.MyAccounts.Views.Home.Consent;
using TorviVex.Galrivo.App.MyAccounts.Views.Login;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.Onboarding;

namespace MyAccounts.Jobs.Tests;

/// <summary>The onboardings that join an identifier to an e-mail address the bank already knows: identifier
/// 234567891 into the seeded customer's e-mail account, and the e-mail sign-in of a customer (918273645,
/// alex.bernard@example.org) whom the bank offers to join its identifier. An identifier joined is no longer usable.</summary>
[Collection("Started app")]
public class OnboardingTests(StartedApp app)
{
    async Task<string> SignIn(string identifier)
    {
        if (Screen.Current() is not Dashboard)
            await SignInTests.OnDashboard(app);
        await app.Do("tap Menu", "tap Se déconnecter", "tap Oui", "tap home_button_login");
        if (Screen.Current() is ConsentForm)
            await app.Do("tap Continuer sans accepter");
        await app.Do($"type EntryField {identifier}", "tap login_button_login");
        if (Screen.Current() is FingerprintDeactivatePopup)
            await app.Do("tap Button Deactivate");
        return Screen.Describe();
    }

    Task<string> Code(string code) => app.Do(code.Select(digit => $"tap {digit}").Append("tap Valider").ToArray());

    // The identifier joined, its sign-in offers the e-mail address it was joined to.
    async Task NotUsable(string identifier, string code, string email)
    {
        await SignIn(identifier);
        await Code(code);
        Assert.IsType<IdentifierNotUsable>(Screen.Current());
        Assert.Contains($"<entry #EntryField \"{email}\"", await app.Do("tap Button Login"));
        while (Screen.Current() is not Home)
            await app.Do("back");
        await SignInTests.OnDashboard(app);
    }

    // The e-mail sign-in of alex.bernard@example.org, then what the bank asks.
    async Task<string> Alex()
    {
        await SignIn("alex.bernard@example.org");
        return await app.Do("type EntryField:2 Automne2026", "tap loginemail_button_login");
    }

    async Task OnItsDashboard()
    {
        await app.ClosePopups();
        Assert.IsType<Dashboard>(Screen.Current());
        Assert.Contains("Accord libre", Screen.Describe());
    }

    [Fact]
    public async Task An_identifier_to_onboard_joins_the_email_account_whose_password_it_gives_which_then_signs_in()
    {
        // The seeded customer's address (the profile's job may have changed it).
        var email = await GesturesTests.CustomersEmail();
        await SignIn("234567891");
        var proposal = await Code("86420");
        // (the onboarding job leaves the identifier waiting for its new address's confirmation: another address is chosen)
        await app.Do(proposal.Contains("Choisir mon adresse e-mail") ? "tap Choisir mon adresse e-mail" : "tap Changer d'adresse e-mail",
            $"type EntryField {email}", "tap Valider");
        Assert.IsType<OnboardingEmailLogin3x4x>(Screen.Current());
        Assert.Contains("Adresse e-mail ou mot de passe incorrect.", await app.Do("type PasswordEntry Hiver2025", "tap Valider"));
        await app.Do("tap OK");

        var joined = await app.Do("type PasswordEntry Printemps2026", "tap Valider");
        Assert.IsType<OnboardingSuccess>(Screen.Current());
        Assert.Contains($"Connectez-vous désormais avec {email}.", joined);
        await app.Do("tap Accéder à mon compte");
        await app.Enrol();
        await app.ClosePopups();
        Assert.IsType<Dashboard>(Screen.Current());
        Assert.Contains("Bonjour Camille", Screen.Describe());
        await NotUsable("234567891", "86420", email);
    }

    [Fact]
    public async Task An_email_customer_offered_to_onboard_joins_its_identifier_by_its_access_code()
    {
        var offered = await Alex();
        Assert.IsType<OnboardingAccessCodeLogin3x4x>(Screen.Current());
        Assert.Contains("*****3645", offered);
        await app.Do("tap Ce n'est pas mon identifiant");
        Assert.IsType<OnboardingAreYouSure>(Screen.Current());
        // Without it, the e-mail is signed in and joins nothing: its next sign-in is offered the onboarding again.
        await app.Do("tap Continuer sans cet identifiant");
        await OnItsDashboard();
        await Alex();
        Assert.IsType<OnboardingAccessCodeLogin3x4x>(Screen.Current());
        Assert.Contains("Code d'accès incorrect.", await Code("11111"));
        await app.Do("tap OK", "tap picto_gry_backspace");

        var joined = await Code("51739");
        Assert.IsType<OnboardingSuccess>(Screen.Current());
        Assert.Contains("Connectez-vous désormais avec alex.bernard@example.org.", joined);
        await app.Do("tap Accéder à mon compte");
        await OnItsDashboard();
        // The join kept: the e-mail signs in (its device enrolled), the identifier no longer.
        await Alex();
        await app.Enrol();
        await OnItsDashboard();
        await NotUsable("918273645", "51739", "alex.bernard@example.org");
    }
}
