using System.Net.Http.Json;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Droid.Views.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Security.Authentication;
using TorviVex.Galrivo.App.MyAccounts.Views.Home;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.Authentication;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.Enrollment;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.OTP;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.Pedagogic;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.PhoneValidation;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.Unenrollment;
using TorviVex.Galrivo.App.MyAccounts.Views.Profile.Security;
using Screen = AndroidHost.Screen;
using MyApp = TorviVex.Galrivo.App.MyAccounts.App;

namespace MyAccounts.Jobs.Tests;

/// <summary>Strong authentication: the device enrolled at sign-in (SMS code, PIN), the card
/// operations validated with its PIN (unlock, PIN display, activation), the PIN changed, the device
/// unenrolled. The card jobs use the card contract seeded for them, "Carte Privilège" (the PIN display
/// also Carte Galrivo's card).</summary>
[Collection("Started app")]
public class StrongAuthTests(StartedApp app)
{
    static T Service<T>() => MyApp.CurrentApp.Handler.MauiContext.Services.GetService<T>();

    // As the app counts it: a PIN set up, and no unenrolment asked since.
    static bool Enrolled => Service<ICAAuthentication>().IsPinSetUp() && !Service<ICredentialsService>().IsUnenrollmentRequested;

    // Signed in from the enrolled device, on the dashboard, with the card documents popup that the
    // first dashboard of an install shows closed. A device left unenrolled is enrolled again at sign-in.
    async Task OnDashboard()
    {
        await SignInTests.OnDashboard(app);
        if (!Enrolled)
        {
            await app.Do("tap Menu", "tap Se déconnecter", "tap Oui");
            await app.Dashboard();
        }
    }

    async Task<string> CardOptions(string contract = "Carte Privilège")
    {
        // The dashboard's loading ends by making its first card contract the current one: the
        // contract is opened once the loading has ended.
        var session = Service<ISessionService>();
        session.CurrentContract = null;
        await OnDashboard();
        for (var i = 0; i < 50 && session.CurrentContract == null; i++)
            await Task.Delay(200);
        return await app.Do($"tap {contract}", "tap tabbedmenu_options");
    }

    // The PIN display of the card **** 7741 asked (the card is chosen where the contract has other
    // active cards), up to its validation.
    async Task PinDisplay()
    {
        await CardOptions();
        await app.Do("tap Display Pin Label Title");
        if (Screen.Current() is TorviVex.Galrivo.App.MyAccounts.Views.Num.DisplayPin.CardChoice)
            await app.Do("tap **** 7741", "tap Button Continue");
    }

    async Task<string> PinDisplayValidation()
    {
        await PinDisplay();
        Assert.IsType<AuthenticateWithPIN>(Screen.Current());
        return Screen.Describe();
    }

    async Task SignIn(string identifier = StartedApp.Identifier, string code = StartedApp.Code)
    {
        await app.Do("tap home_button_login");
        if (Screen.Current() is TorviVex.Galrivo.App.MyAccounts.Views.Home.Consent.ConsentForm)
            await app.Do("tap Continuer sans accepter");
        await app.Do($"type EntryField {identifier}", "tap login_button_login");
        await app.Do(code.Select(digit => $"tap {digit}").Append("tap Valider").ToArray());
    }

    // Signed out, the device forgets its enrolment, as a new install would have none, and signs in again.
    async Task SignInFromAForgottenDevice(string identifier, string code)
    {
        await app.Do("tap Menu", "tap Se déconnecter", "tap Oui");
        await Service<ICAAuthentication>().UnenrollDeviceIfPinExists();
        await SignIn(identifier, code);
    }

    // Signed in, from the device that forgot its enrolment, under an identifier of the customer's whose secure phone
    // the bank has not validated yet (one a job: it is validated once): the enrolment's first pages, the phone
    // named, up to the number the bank knows.
    async Task PhoneValidation(string identifier, string code, string name)
    {
        await OnDashboard();
        await SignInFromAForgottenDevice(identifier, code);
        await app.Do("tap J’ai compris");
        Assert.IsType<SecureOperationsProposal>(Screen.Current());
        await app.Do("tap Button Lets Go", "tap Button Start", "tap Notification Permission Popup Button Ok", "tap Button Lets Go",
            "tap CustomButton", $"type EntryField {name}", "tap Button Validate", "tap Button Continue", "tap Button Lets Go");
        Assert.IsType<ViewPhoneNumber>(Screen.Current());
    }

    [Fact]
    public async Task Signing_in_from_a_device_that_is_not_enrolled_enrols_it_with_the_SMS_code_and_a_PIN_chosen_and_confirmed()
    {
        await OnDashboard();
        await app.Do("tap Menu", "tap Se déconnecter", "tap Oui");
        // The device forgets its enrolment, as a new install would have none.
        await Service<ICAAuthentication>().UnenrollDeviceIfPinExists();

        // The bank still knows the device's former enrolment: it is unenrolled first.
        await SignIn();
        Assert.IsType<DeviceUnenrollmentAreYouSure>(Screen.Current());
        Assert.Contains("La confirmation mobile est active sur le téléphone", Screen.Describe());
        await app.Do("tap J’ai compris");
        Assert.True(await StartedApp.Shown<EnterOTPCode>());
        var refusal = await app.Do("type EntryDigit1 6", "type EntryDigit2 5", "type EntryDigit3 4", "type EntryDigit4 3", "type EntryDigit5 2", "type EntryDigit6 1", "tap enterotpcode_button_validate");
        Assert.IsType<ConfirmDialog>(Screen.Current());
        Assert.Contains("Le code saisi est incorrect.", refusal);
        await app.Do("tap OK", "type EntryDigit1 1", "type EntryDigit2 2", "type EntryDigit3 3", "type EntryDigit4 4", "type EntryDigit5 5", "type EntryDigit6 6", "tap enterotpcode_button_validate");
        await app.Do("tap Continuer", "tap C’est parti");
        Assert.IsType<ChoosePIN>(Screen.Current());
        var differs = await app.Do($"type PinEntry {StartedApp.Pin}", "tap choosepin_button_validate", "type PinEntry 999999", "tap choosepin_button_validate");
        Assert.Contains("Les deux codes saisis sont différents.", differs);
        await app.Do("tap OK", $"type PinEntry {StartedApp.Pin}", "tap choosepin_button_validate", $"type PinEntry {StartedApp.Pin}", "tap choosepin_button_validate");
        Assert.True(await StartedApp.Shown<TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.PIN.Step3GreenScreen>());
        Assert.Contains("Votre téléphone est enregistré", Screen.Describe());
        // The device has a fingerprint sensor: the fingerprint is proposed, for later here.
        await app.Do("tap Continuer");
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Droid.Views.Login.StrongAuthentication.Enrollment.EnrollmentFingerprintProposal>(Screen.Current());
        await app.Do("tap Plus tard", "tap Terminer");

        Assert.IsType<Dashboard>(Screen.Current());
        Assert.True(Enrolled);
        // The bank now knows an active device: the PIN can be changed from the security page.
        await OnDashboard();
        Assert.Contains("Label Update Pin Heading", await app.Do("tap Menu", "tap Mon profil", "tap Sécurité"));
    }

    [Fact]
    public async Task A_first_enrolment_validates_the_known_phone_number_and_names_the_phone_as_the_bank_then_keeps_it()
    {
        await PhoneValidation("912345678", "52741", "Pixel de Camille");
        await app.Do("tap Button Validate");
        Assert.True(await StartedApp.Shown<EnterOTPCode>());
        await app.Do("123456".Select((digit, i) => $"type EntryDigit{i + 1} {digit}").Append("tap enterotpcode_button_validate").ToArray());
        await app.Do("tap Continuer", "tap C’est parti", $"type PinEntry {StartedApp.Pin}", "tap choosepin_button_validate", $"type PinEntry {StartedApp.Pin}", "tap choosepin_button_validate");
        Assert.True(await StartedApp.Shown<TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.PIN.Step3GreenScreen>());
        Assert.Contains("Téléphone enregistré : Pixel de Camille", await app.Do("tap Continuer", "tap Plus tard"));
        await app.Do("tap Terminer");
        await SignInTests.OnDashboard(app, "912345678", "52741");

        // The bank names the device so at the next enrolment, and does not ask for the phone's validation again.
        await SignInFromAForgottenDevice("912345678", "52741");
        Assert.Contains("La confirmation mobile est active sur le téléphone Pixel de Camille.", Screen.Describe());
        await app.Do("tap J’ai compris");
        Assert.True(await StartedApp.Shown<EnterOTPCode>());
        await app.Enrol();
    }

    [Fact]
    public async Task A_first_enrolment_with_the_phone_number_changed_sends_the_SMS_code_to_the_new_number()
    {
        await PhoneValidation("891234567", "63852", "Mobile de Camille");

        // A number that is no French mobile's is not sent.
        await app.Do("tap picto_gry_pencil", "type EntryField 512345678", "tap Button Validate");
        Assert.IsType<EditPhoneNumber>(Screen.Current());
        await app.Do("type EntryField 798765432", "tap Button Validate");
        Assert.Contains("par SMS au 07******32", Screen.Describe());
        Assert.Contains("BankApi: SMS code 123456 sent to 0798765432", app.Bank.Output);
        Assert.DoesNotContain(app.Bank.Output, line => line?.Contains("0512345678") == true);

        await app.Enrol();
        await app.ClosePopups();
        Assert.IsType<Dashboard>(Screen.Current());
    }

    [Fact]
    public async Task Unlocking_a_card_is_validated_with_the_PIN_a_wrong_PIN_refused_and_the_card_is_then_shown_unlocked()
    {
        Assert.Contains("Unlock Card Label Title", await CardOptions());
        // The lock's card choice lists the contract's own cards (its locked one listed apart), none of Carte Galrivo's or Carte Platinum's.
        Assert.DoesNotMatch(@"\*{4} (4412|9031|7720)", await app.Do("tap Lock Card Label Title"));
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.Num.LockUnlock.CardChoice>(Screen.Current());
        // **** 7741 locked beside **** 5528: the contract detail's locked-card alert lets one of them be picked.
        await app.Do("tap **** 7741", "tap Button Continue", "tap Button Lock Card", "tap Button Finish", "tap Détail");
        await app.Do("tap Déverrouiller ma carte", "tap **** 7741", "tap Button Continue");
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.Num.LockUnlock.Step1>(Screen.Current());

        // The options' unlock choice offers both locked cards.
        await CardOptions();
        var choice = await app.Do("tap Unlock Card Label Title");
        Assert.Contains("**** 5528", choice);
        var validation = await app.Do("tap **** 7741", "tap Button Continue", "tap Button Unlock Card");
        Assert.IsType<AuthenticateWithPIN>(Screen.Current());
        Assert.Contains("Déverrouillage de la carte **** 7741", validation);
        var refusal = await app.Do("type PinEntry 000000", "tap forgotpasswordsuccess_button_finish");
        Assert.IsType<ConfirmDialog>(Screen.Current());
        Assert.Contains("Le code secret saisi est incorrect.", refusal);
        await app.Do("tap OK", $"type PinEntry {StartedApp.Pin}", "tap forgotpasswordsuccess_button_finish");
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.Num.LockUnlock.Step2>(Screen.Current());
        var after = await app.Do("tap Button Finish");
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.Account.Options.Options>(Screen.Current());
        Assert.Contains("Lock Card Label Title", after.Replace("Unlock Card Label Title", ""));

        // **** 5528 stays locked, the one card left to unlock: unlocked without a choice.
        Assert.Contains("Déverrouillage de la carte **** 5528", await app.Do("tap Unlock Card Label Title", "tap Button Unlock Card"));
        after = await app.Do($"type PinEntry {StartedApp.Pin}", "tap forgotpasswordsuccess_button_finish", "tap Button Finish");
        Assert.DoesNotContain("Unlock Card Label Title", after);

        // Both cards active: the PIN display starts from the card choice, and back from the PIN shown returns to it.
        await PinDisplay();
        await app.Do($"type PinEntry {StartedApp.Pin}", "tap forgotpasswordsuccess_button_finish", "back");
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.Num.DisplayPin.CardChoice>(Screen.Current());
    }

    [Fact]
    public async Task The_PIN_display_validated_with_the_PIN_shows_the_cards_PIN()
    {
        Assert.Contains("Affichage du code de la carte **** 7741", await PinDisplayValidation());

        var shown = await app.Do($"type PinEntry {StartedApp.Pin}", "tap forgotpasswordsuccess_button_finish");

        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.Num.DisplayPin.DisplayPin>(Screen.Current());
        Assert.Contains("\n  4821\n", shown);

        // The same on Carte Galrivo's card, unlocked first where the cards tests have locked it.
        await app.Do("tap Button Continue");
        if ((await CardOptions("Carte Galrivo")).Contains("Unlock Card Label Title"))
            await app.Do("tap Unlock Card Label Title", "tap Button Unlock Card", $"type PinEntry {StartedApp.Pin}", "tap forgotpasswordsuccess_button_finish", "tap Button Finish");
        Assert.Contains("Affichage du code de la carte **** 4412", await app.Do("tap Display Pin Label Title"));
        Assert.Contains("\n  2604\n", await app.Do($"type PinEntry {StartedApp.Pin}", "tap forgotpasswordsuccess_button_finish"));
    }

    [Fact]
    public async Task A_card_activated_with_its_code_and_validated_with_the_PIN_is_no_longer_to_activate()
    {
        await CardOptions();
        Assert.Contains("Label Card Emission Date : 01/12/2026", await app.Do("tap Activate Card Label Title"));
        await app.Do("tap Button Continue");
        var validation = await app.Do("246810".Select((digit, i) => $"type EntryDigit{i + 1} {digit}").Append("tap Button Continue").ToArray());
        Assert.Contains("Activation de la carte **** 6634", validation);
        await app.Do($"type PinEntry {StartedApp.Pin}", "tap forgotpasswordsuccess_button_finish");
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.Num.Activation.Step2>(Screen.Current());

        var detail = await app.Do("tap Button Continue");
        Assert.Contains("Carte Privilège", detail);
        Assert.DoesNotContain("Carte à activer", detail);
    }

    [Fact]
    public async Task The_PIN_changed_from_the_security_page_is_the_one_the_device_then_asks()
    {
        async Task Change(string from, string to)
        {
            await OnDashboard();
            await app.Do("tap Menu", "tap Mon profil", "tap Sécurité", "tap Label Update Pin Heading");
            await app.Do($"type PinEntry {from}", "tap updatepincodestep1_button_continue");
            Assert.IsType<UpdatePinCodeStep2>(Screen.Current());
            await app.Do($"type PinEntry {to}", $"type PinEntryConfirm {to}", "tap updatepincodestep2_button_validate");
            Assert.IsType<UpdatePinCodeStep3>(Screen.Current());
        }

        await Change(StartedApp.Pin, "246802");
        Assert.False(await Service<ICAAuthentication>().VerifyPin(StartedApp.Pin));

        // The new PIN is the current one: changing it back starts from it.
        await Change("246802", StartedApp.Pin);
    }

    [Fact]
    public async Task The_fingerprint_turned_on_in_the_security_page_with_the_PIN_then_validates_an_operation_in_its_place()
    {
        var authentication = Service<ICAAuthentication>();
        async Task<string> Security()
        {
            await OnDashboard();
            return await app.Do("tap Menu", "tap Mon profil", "tap Sécurité");
        }
        Assert.Contains("<switch off>", await Security());

        await app.Do("tap profileservices_switch_fingerprintactivation", "tap fingerprintactivationadvantages_button_activate");
        await app.Do($"type PinEntry {StartedApp.Pin}", "tap strongauthfingerprintactivation_button_validate");
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Droid.Views.Activation.FingerprintActivationConfirmation>(Screen.Current());
        Assert.True(authentication.IsBiometricAuthenticationEnabled());

        // The finger on the sensor validates the PIN display: no PIN typed.
        await PinDisplay();
        Assert.True(await StartedApp.Shown<TorviVex.Galrivo.App.MyAccounts.Views.Num.DisplayPin.DisplayPin>());
        Assert.Contains("\n  4821\n", Screen.Describe());

        // Turned off again.
        Assert.Contains("<switch on>", await Security());
        await app.Do("tap profileservices_switch_fingerprintactivation", "tap OK");
        Assert.False(authentication.IsBiometricAuthenticationEnabled());
    }

    [Fact]
    public async Task The_secure_phone_number_changed_once_the_change_is_validated_with_the_PIN_is_the_one_shown()
    {
        await OnDashboard();
        await app.Do("tap Menu", "tap Mon profil", "tap Sécurité", "tap Label Update Phone Number Heading");
        await app.Do("type EntryField 687654321", "tap updatephonenumberstep1_button_validate");
        Assert.IsType<AuthenticateWithPIN>(Screen.Current());
        Assert.Contains("Nouveau numéro sécurisé", Screen.Describe());
        await app.Do($"type PinEntry {StartedApp.Pin}", "tap forgotpasswordsuccess_button_finish");
        Assert.IsType<UpdatePhoneNumberStep2>(Screen.Current());
        // Back to the first step: the change is not sent again.
        await app.Do("back");
        Assert.IsType<UpdatePhoneNumberStep1>(Screen.Current());

        await OnDashboard();
        Assert.Contains("06 ** ** ** 21", await app.Do("tap Menu", "tap Mon profil", "tap Sécurité"));
    }

    // A merchant's online payment that the bank has the customer validate: the push message the bank
    // sends the device for it.
    static async Task<string> PaymentPush(string merchant)
    {
        using var acs = new HttpClient { BaseAddress = new Uri(new TorviVex.Galrivo.App.MyAccounts.Services.Data.ConfigurationService().Configuration.APIs.BasePath + "/") };
        var push = await (await acs.PostAsync("acs/authenticate", new StringContent($"{{\"Merchant\": \"{merchant}\", \"Amount\": 42.5}}", System.Text.Encoding.UTF8, "application/json")))
            .Content.ReadFromJsonAsync<System.Text.Json.JsonElement>();
        var data = string.Join(" ", push.GetProperty("Data").EnumerateObject().Select(p => $"{p.Name}={p.Value.GetString()}"));
        return $"push {push.GetProperty("Title").GetString()}|{push.GetProperty("Body").GetString()}|{data}";
    }

    // The payment's details validated with the PIN, from the page that shows them.
    async Task ValidateShownPayment(string merchant)
    {
        Assert.True(await StartedApp.Shown<StrongAuthTransactionDetails>(), Screen.Describe());
        Assert.Contains($"chez {merchant}", Screen.Describe());
        await app.Do("tap Valider", $"type PinEntry {StartedApp.Pin}", "tap forgotpasswordsuccess_button_finish");
        Assert.True(await StartedApp.Shown<TorviVex.Galrivo.App.MyAccounts.Views.Login.GenericSuccess>(), Screen.Describe());
        Assert.Contains("Opération confirmée", Screen.Describe());
        await app.Do("tap Terminer");
        Assert.IsType<Dashboard>(Screen.Current());
    }

    [Fact]
    public async Task A_pushed_payment_is_validated_from_its_notification_and_another_when_the_app_comes_back_to_the_foreground()
    {
        await OnDashboard();
        await app.Do("background", await PaymentPush("Librairie du Port"));
        Assert.Contains("Paiement à confirmer: Paiement de 42,50 € chez Librairie du Port", AndroidHost.Phone.Notifications);
        await app.Do("notification Librairie du Port");
        // The app, back on the screen, also says an operation waits: its detail is the one shown.
        if (Screen.Current() is ConfirmDialog)
            await app.Do("tap Voir le détail");
        await ValidateShownPayment("Librairie du Port");

        // Another payment while the app is in the background, whose push does not reach the phone: the
        // app back on the screen finds the transaction waiting.
        await OnDashboard();
        await app.Do("background");
        await PaymentPush("Cinéma Lumière");
        await app.Do("foreground");
        Assert.IsType<ConfirmDialog>(Screen.Current());
        Assert.Contains("Une opération attend votre confirmation.", Screen.Describe());
        await app.Do("tap Voir le détail");
        await ValidateShownPayment("Cinéma Lumière");
    }

    [Fact]
    public async Task Forgetting_the_PIN_unenrols_the_device_and_the_next_sign_in_enrols_it_again()
    {
        await PinDisplayValidation();

        await app.Do("tap Code secret oublié ?", "tap Désactiver");
        Assert.Contains("La confirmation mobile est désactivée sur ce téléphone.", Screen.Describe());
        Assert.False(Enrolled);
        await app.Do("tap Terminer");
        Assert.IsType<Home>(Screen.Current());

        await SignIn();
        Assert.True(await StartedApp.Shown<EnterOTPCode>());
        await app.Enrol();
        Assert.IsType<Dashboard>(Screen.Current());
        Assert.True(Enrolled);
    }

    [Fact]
    public async Task Back_on_the_PIN_validation_cancels_the_operation()
    {
        await PinDisplayValidation();

        await app.Do("back");

        Assert.IsType<Dashboard>(Screen.Current());
        // The bank no longer holds it pending: the app back from the background finds none to confirm.
        await app.Do("background", "foreground");
        Assert.IsNotType<ConfirmDialog>(Screen.Current());
    }
}
