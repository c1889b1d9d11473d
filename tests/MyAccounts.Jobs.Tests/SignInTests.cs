/*
 * Covers the sign-in jobs that start signed out on Home, and provides OnDashboard, the shared way
 * back to the seeded customer's dashboard that the other test classes use. Each test signs out
 * through SignedOut, enters an identifier with Identifier and a code with Code, then checks the
 * page type and text. Every test ends by calling OnDashboard, so the next one starts signed in.
 * The forgotten-code test personalises the seeded code again before it finishes.
 */
using AndroidHost;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Droid.Views.Activation;
using TorviVex.Galrivo.App.MyAccounts.Droid.Views.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.Views.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Home;
using TorviVex.Galrivo.App.MyAccounts.Views.Home.Consent;
using TorviVex.Galrivo.App.MyAccounts.Views.Login;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.Accordlibre;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.Email.ForgotPassword;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.Onboarding;

namespace MyAccounts.Jobs.Tests;

/// <summary>The sign-in jobs that start on Home, signed out: the forgotten password of the e-mail
/// sign-in, the onboarding of a customer marked for it, and an identifier blocked by wrong codes.
/// The onboarding, the blocking and the identifier already onboarded use identifiers of their own
/// (234567891, 345678912, 567891234), the fingerprint sign-in the identifier exempt from strong authentication.</summary>
[Collection("Started app")]
public class SignInTests(StartedApp app)
{
    /// <summary>On the dashboard as the seeded customer, the card documents popup closed: a sign-in
    /// under another identifier makes the next one a first sign-in, which brings the popup up.</summary>
    internal static async Task OnDashboard(StartedApp app, string identifier = StartedApp.Identifier, string code = StartedApp.Code)
    {
        await AccountsTests.OnDashboard(app, identifier, code);
        var credentials = app.Application.Services.GetRequiredService<ICredentialsService>();
        // This polls the stored documents popups for the card entry, compared without regard to
        // case, up to 50 times 200 ms, that is 10 s. If the entry is still there after that, the
        // method goes on regardless.
        for (var i = 0; i < 50 && credentials.DocumentsPopups.Any(p => p.Equals("card", StringComparison.OrdinalIgnoreCase)); i++)
            await Task.Delay(200);
        // Settling first lets a popup that comes up late be seen before the check.
        await Screen.Settle();
        // The popup is closed only when it is the current screen, so a sign-in that does not bring
        // it up passes straight through.
        if (Screen.Current() is DocumentPopup)
            await app.Do("tap picto_gry_close");
    }

    async Task SignedOut()
    {
        await OnDashboard(app);
        await app.Do("tap Menu", "tap Se déconnecter", "tap Oui");
        Assert.IsType<Home>(Screen.Current());
    }

    async Task<string> Identifier(string identifier)
    {
        // The consent form is passed without accepting only when Home's login button brings it up.
        await app.Do("tap home_button_login");
        if (Screen.Current() is ConsentForm)
            await app.Do("tap Continuer sans accepter");
        // Returns the text of the page reached after the identifier; the blocked test reads its
        // refusal there.
        return await app.Do($"type EntryField {identifier}", "tap login_button_login");
    }

    /// <summary>
    /// Each digit becomes a keypad tap, and Valider ends the list: 86420 gives six steps, tap 8
    /// through tap 0 and then tap Valider.
    /// </summary>
    Task<string> Code(string code) => app.Do(code.Select(digit => $"tap {digit}").Append("tap Valider").ToArray());

    [Fact]
    public async Task A_forgotten_password_sends_the_reset_email_to_the_customers_address()
    {
        await SignedOut();

        await Identifier("camille.durand@example.org");
        await app.Do("tap loginemail_label_forgotpwd");
        Assert.IsType<ForgotPassword>(Screen.Current());
        var sent = await app.Do("tap Button Reset Password");

        Assert.IsType<GenericSuccess>(Screen.Current());
        Assert.Contains($"Un e-mail pour choisir un nouveau mot de passe a été envoyé à {StringOperations.MaskEmailAddress("camille.durand@example.org")}.", sent);
        await app.Do("tap Terminer");
        Assert.IsType<Home>(Screen.Current());
        // Signs in again so the next test finds the dashboard.
        await OnDashboard(app);
    }

    [Fact]
    public async Task A_password_reset_for_an_address_that_is_no_customers_is_refused()
    {
        await SignedOut();

        await Identifier("camille.durand@example.org");
        await app.Do("tap loginemail_label_forgotpwd", "type EntryField inconnu@example.org", "tap Button Reset Password");

        Assert.IsType<GenericError>(Screen.Current());
        // (its button pushes a second navigation page with Home, where a sign-in stays nested)
        while (Screen.Current() is not Home)
            await app.Do("back");
        await OnDashboard(app);
    }

    [Fact]
    public async Task A_customer_marked_for_onboarding_links_an_email_address_and_password_and_is_sent_its_confirmation()
    {
        await SignedOut();

        await Identifier("234567891");
        await Code("86420");
        Assert.IsType<OnboardingProposal>(Screen.Current());
        await app.Do("tap Choisir mon adresse e-mail", "type EntryField dominique.martin@example.org", "tap Valider");
        Assert.IsType<OnboardingChoosePasswordStep1>(Screen.Current());
        // EntryField:2 is the second entry field, the password's confirmation.
        await app.Do("type EntryField Soleil2027", "tap onboardingchoosepasswordstep1_button_login", "type EntryField:2 Soleil2027");
        var sent = await app.Do("tap onboardingchoosepasswordstep2_button_login");

        Assert.IsType<GenericSuccess>(Screen.Current());
        Assert.Contains($"Un e-mail de confirmation a été envoyé à {StringOperations.MaskEmailAddress("dominique.martin@example.org")}.", sent);
        // Signed in again, the customer is asked to confirm the address.
        await app.Do("tap Retour à la connexion", "type EntryField 234567891", "tap login_button_login");
        var pending = await Code("86420");
        Assert.IsType<OnboardingProposal>(Screen.Current());
        Assert.Contains("Pour terminer, cliquez sur le lien envoyé à dominique.martin@example.org.", pending);
        Assert.Contains("Renvoyer l'e-mail", pending);
        while (Screen.Current() is not Home)
            await app.Do("back");
        await OnDashboard(app);
    }

    [Fact]
    public async Task An_identifier_is_blocked_at_the_third_wrong_access_code_in_a_row_and_stays_blocked()
    {
        await SignedOut();

        await Identifier("345678912");
        // Two wrong codes are each refused with the message; the third in a row blocks the
        // identifier.
        for (var i = 0; i < 2; i++)
        {
            Assert.Contains("Identifiant ou code d'accès incorrect.", await Code("11111"));
            await app.Do("tap OK");
        }
        var blocked = await Code("11111");

        Assert.IsType<BlockedAccount>(Screen.Current());
        Assert.Contains("Votre accès est bloqué après plusieurs codes d'accès erronés.", blocked);
        await app.Do("tap Terminer");
        Assert.IsType<Home>(Screen.Current());
        // Signing in again, the identifier is refused before its code.
        var refused = await Identifier("345678912");
        Assert.IsType<GenericError>(Screen.Current());
        Assert.Contains("Votre accès est bloqué.", refused);
        await app.Do("tap genericerror_button_terminate");
        await OnDashboard(app);
    }

    [Fact]
    public async Task A_right_access_code_starts_the_count_of_wrong_codes_again()
    {
        await SignedOut();

        await Identifier("123456789");
        for (var i = 0; i < 2; i++)
        {
            // Two wrong codes, each refused and acknowledged, bring the count of wrong codes to
            // two.
            await Code("13579");
            await app.Do("tap OK");
        }
        await app.Do("back", "back");
        // The right code (the fixture's sign-in), then a wrong one.
        await SignedOut();
        await Identifier("123456789");
        // After the right code the count starts again, so this wrong code is the first one. It is
        // refused with the message rather than blocking, as a third wrong code in a row would.
        var refusal = await Code("13579");

        Assert.IsType<ConfirmDialog>(Screen.Current());
        Assert.Contains("Identifiant ou code d'accès incorrect.", refusal);
        await app.Do("tap OK");
        Assert.IsType<Accordlibre>(Screen.Current());
        await app.Do("back", "back");
        await OnDashboard(app);
    }

    [Fact]
    public async Task An_identifier_already_onboarded_is_not_usable_and_leads_to_its_email_sign_in()
    {
        await SignedOut();

        await Identifier("567891234");
        await Code("75319");

        Assert.IsType<IdentifierNotUsable>(Screen.Current());
        // The e-mail sign-in page opens with its entry already filled with the customer's address.
        Assert.Contains("<entry #EntryField \"camille.durand@example.org\"", await app.Do("tap Button Login"));
        while (Screen.Current() is not Home)
            await app.Do("back");
        await OnDashboard(app);
    }

    [Fact]
    public async Task A_forgotten_access_code_is_sent_by_SMS_and_personalised_at_the_sign_in_with_it()
    {
        await SignedOut();
        await Identifier("123456789");
        await app.Do("tap Code oublié ?", "type DOBDatePicker 21/03/1984", "tap Button Continue", "tap Label SMS", "tap Button Continue");
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.Login.Accordlibre.ForgotAccessCode.Step3>(Screen.Current());
        // The new code, as the SMS the bank sends reads it.
        var code = app.Bank.Output.Last(line => line.StartsWith("BankApi: new access code sent by SMS: "))[^5..];

        await app.Do("tap Button Finish");
        await Identifier("123456789");
        await Code(code);
        Assert.IsType<PersonaliseAccessCode>(Screen.Current());
        // Two codes that differ are refused; the seeded code, chosen twice, is kept for the other jobs.
        await app.Do("1357913570".Select(digit => $"tap {digit}").ToArray());
        Assert.IsType<ConfirmDialog>(Screen.Current());
        await app.Do("tap OK");
        // 24681 entered twice, then the confirm button, ends on the confirmation page.
        await app.Do("2468124681".Select(digit => $"tap {digit}").Append("tap Button Confirm Button").ToArray());
        Assert.IsType<PersonaliseAccessCodeConfirmation>(Screen.Current());

        // The code sent no longer signs in, the personalised one does.
        await app.Do("tap Button Continue", "tap login_button_login");
        Assert.Contains("Identifiant ou code d'accès incorrect.", await Code(code));
        await app.Do("tap OK");
        await Code(StartedApp.Code);
        if (Screen.Current() is TorviVex.Galrivo.App.MyAccounts.Droid.Views.Activation.FingerprintActivationFirstProposition)
            await app.Do("tap Plus tard");
        // Any popups left on the dashboard are closed before the page type is checked.
        await app.ClosePopups();
        Assert.IsType<Dashboard>(Screen.Current());
        await OnDashboard(app);
    }

    [Fact]
    public async Task Back_on_the_card_conditions_popup_keeps_it_and_its_cross_closes_it()
    {
        // A sign-in under another identifier makes the customer's next one a first, which shows the popup.
        await SignedOut();
        await Identifier("234567891");
        await Code("86420");
        while (Screen.Current() is not Home)
            await app.Do("back");
        await Identifier("123456789");
        await Code("24681");
        await app.Enrol();
        // The screen description is the failure message, so a missing popup reports what was on
        // screen instead.
        Assert.True(await StartedApp.Shown<DocumentPopup>(), Screen.Describe());

        // Back does not dismiss the popup; only its cross does.
        await app.Do("back");
        Assert.IsType<DocumentPopup>(Screen.Current());
        await app.Do("tap picto_gry_close");
        Assert.IsType<Dashboard>(Screen.Current());
    }

    [Fact]
    public async Task The_fingerprint_accepted_at_the_sign_in_signs_in_again_by_the_finger()
    {
        await SignedOut();

        await Identifier(StartedApp.UnenrolledIdentifier);
        await Code(StartedApp.UnenrolledCode);
        Assert.IsType<FingerprintActivationFirstProposition>(Screen.Current());
        // Reactivate and then Activate accept the fingerprint at this first proposition.
        await app.Do("tap Button Reactivate", "tap Button Activate");
        Assert.IsType<FingerprintActivationConfirmation>(Screen.Current());
        await app.Do("tap Button Finish");
        // OnDashboard is given the unenrolled identifier and code, so it signs in as that customer
        // rather than the seeded one.
        await OnDashboard(app, StartedApp.UnenrolledIdentifier, StartedApp.UnenrolledCode);
        await app.Do("tap Menu", "tap Se déconnecter", "tap Oui");
        // Signing in again, the finger gives the access code back.
        var signedIn = await app.Do("tap home_button_login", "tap login_button_login");

        Assert.IsType<Dashboard>(Screen.Current());
        Assert.Contains("Bonjour Camille", signedIn);
        // The default OnDashboard switches back to the seeded customer for the other tests.
        await OnDashboard(app);
    }
}
