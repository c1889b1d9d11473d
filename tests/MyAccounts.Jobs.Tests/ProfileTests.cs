/*
 * Drives the profile screens end to end on the shared started app, acting as a finger would. Each
 * test reaches its page through Profile, which puts the app on the dashboard and then taps Menu,
 * Mon profil and the item. It then acts through StartedApp.Do and asserts on the page type and on
 * the text that Do returns. The changes are kept by the bank server that the whole "Started app"
 * collection shares, so each test opens the page again to check that the change was kept. The
 * access-code test puts the seeded code back through the bank's HTTP API, because later sign-ins
 * use it.
 */
using System.Net.Http.Headers;
using System.Net.Http.Json;
using AndroidHost;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts;
using TorviVex.Galrivo.App.MyAccounts.Droid.Views.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Communication;
using TorviVex.Galrivo.App.MyAccounts.Views.Home;
using TorviVex.Galrivo.App.MyAccounts.Views.Profile.Bank;
using TorviVex.Galrivo.App.MyAccounts.Views.Profile.Communication;
using TorviVex.Galrivo.App.MyAccounts.Views.Profile.Contacts;
using TorviVex.Galrivo.App.MyAccounts.Views.Profile.Security;

namespace MyAccounts.Jobs.Tests;

/// <summary>The "Mon profil" jobs, reached from the dashboard's Menu tab and the side menu.</summary>
[Collection("Started app")]
public class ProfileTests(StartedApp app)
{
    /// <summary>From the dashboard (its one-time card pop-in dismissed), Menu → Mon profil → item.</summary>
    async Task<string> Profile(string item)
    {
        // Run before every tap so that each test, and each re-check inside a test, starts from the
        // dashboard whatever page the previous step left.
        await SignInTests.OnDashboard(app);
        // Returns the description of the item's page, which the tests search for the texts they
        // expect.
        return await app.Do("tap Menu", "tap Mon profil", $"tap {item}");
    }

    [Fact]
    public async Task Changing_the_email_address_shows_the_new_address_in_the_contact_details()
    {
        var contact = await Profile("Coordonnées");
        Assert.IsType<ContactInfo>(Screen.Current());
        // The page shows the address masked, so the expected text is built with the app's own
        // masking function.
        Assert.Contains(StringOperations.MaskEmailAddress("camille.durand@example.org"), contact);

        await app.Do("tap Label Email Address", "type EntryField camille.durand@nouveau.fr", "tap Button New Email Validate");
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.Profile.Contacts.ChangeEmail.Step2>(Screen.Current());

        // The details are reached again from the dashboard, so the assertion sees the new address
        // after fresh navigation and not only on the page that changed it.
        contact = await Profile("Coordonnées");
        Assert.Contains(StringOperations.MaskEmailAddress("camille.durand@nouveau.fr"), contact);
    }

    [Fact]
    public async Task Changing_the_mobile_number_shows_the_new_number_in_the_contact_details()
    {
        var contact = await Profile("Coordonnées");
        Assert.Contains(StringOperations.MaskPhoneNumber("0612345678"), contact);

        // The number is typed without its leading 0: "698765432" is expected back as "0698765432".
        await app.Do("tap Label Mobile Phone", "type EntryField 698765432", "tap Button New Phone Validate");
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.Profile.Contacts.ChangePhone.Step2>(Screen.Current());

        contact = await Profile("Coordonnées");
        Assert.Contains(StringOperations.MaskPhoneNumber("0698765432"), contact);
    }

    [Fact]
    public async Task A_landline_number_of_another_country_is_saved_with_its_country_code()
    {
        var contact = await Profile("Coordonnées");
        Assert.Contains(StringOperations.MaskPhoneNumber("0320123456"), contact);

        // The country code is picked from the picker's list, as a finger picks it.
        await app.Do("tap Label Landline");
        // Single throws unless the page shows exactly one picker.
        Screen.OnUiThread(() => Screen.Visible(Screen.Current()).OfType<Picker>().Single().SelectedItem = "+49");
        await app.Do("type EntryField 301234567", "tap Button New Phone Validate");
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.Profile.Contacts.ChangePhone.Step2>(Screen.Current());

        contact = await Profile("Coordonnées");
        // The chosen "+49" and the typed "301234567" are expected together as "+49301234567",
        // masked as the page shows it.
        Assert.Contains(StringOperations.MaskPhoneNumber("+49301234567"), contact);
    }

    [Fact]
    public async Task Changing_the_access_code_lets_the_customer_sign_in_with_the_new_code()
    {
        await Profile("Sécurité");
        Assert.IsType<SecurityPreferences>(Screen.Current());

        await app.Do("tap Label Access Code");
        // Ten digit taps: the new code 13579 typed once as the entry and once as its confirmation,
        // then Validate.
        await app.Do("1357913579".Select(digit => $"tap {digit}").Append("tap Button Validate").ToArray());
        Assert.IsType<ChangeConnectionSuccessStep>(Screen.Current());

        // Back on Home, signed out, the customer signs in with the new code.
        var home = await app.Do("tap Button Back To Account");
        Assert.IsType<Home>(Screen.Current());
        // Home must not show its unavailability message after the change.
        Assert.DoesNotContain("momentanément indisponible", home);
        await app.Do("tap home_button_login");
        // The consent form does not show on every sign-in, so it is answered only when it is the
        // current page, as StartedApp.SignIn does.
        if (Screen.Current() is TorviVex.Galrivo.App.MyAccounts.Views.Home.Consent.ConsentForm)
            await app.Do("tap Continuer sans accepter");
        await app.Do("type EntryField 123456789", "tap login_button_login");
        // Signs in with the new code 13579 instead of the seeded 24681.
        await app.Do("13579".Select(digit => $"tap {digit}").Append("tap Valider").ToArray());
        if (Screen.Current() is TorviVex.Galrivo.App.MyAccounts.Droid.Views.Activation.FingerprintActivationFirstProposition)
            await app.Do("tap Plus tard");
        Assert.IsType<Dashboard>(Screen.Current());

        // The bank refuses the old code; the seeded code is put back for the other tests.
        using var bank = new HttpClient { BaseAddress = new Uri(new ConfigurationService().Configuration.APIs.BasePath + "/") };
        // A bearer token from the JWTToken route authorises the posts below.
        var token = (await bank.GetFromJsonAsync<System.Text.Json.JsonElement>("JWTToken/?")).GetProperty("Token").GetString();
        bank.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
        // Success is read from the response body's Header.IsSuccess flag, whatever the HTTP
        // status.
        async Task<bool> Succeeds(string route, object request) => (await (await bank.PostAsJsonAsync(route, request, System.Text.Json.JsonSerializerOptions.Default)).Content
            .ReadFromJsonAsync<System.Text.Json.JsonElement>()).GetProperty("Header").GetProperty("IsSuccess").GetBoolean();
        // The seeded code 24681 (StartedApp.Code) is now refused and 13579 accepted. The last call
        // sets 24681 again.
        Assert.False(await Succeeds("mob/login/oauth", new { Username = "123456789", Password = "24681" }));
        Assert.True(await Succeeds("mob/login/oauth", new { Username = "123456789", Password = "13579" }));
        Assert.True(await Succeeds("mob/connectionsecurity/registerupdateaccesscode", new { Password = "24681" }));
    }

    [Fact]
    public async Task Deleting_the_registered_bank_card_leaves_only_the_RIB_in_the_bank_information()
    {
        var bankInfo = await Profile("Informations bancaires");
        Assert.IsType<BankInfo>(Screen.Current());
        Assert.Contains("**** 4412", bankInfo);
        // The card and the RIB both show before the deletion.
        Assert.Contains("FR76 3000 4000 0312 3456 7890 143", bankInfo);

        await app.Do("tap Visa", "tap Label Delete", "tap Popup Delete Option");
        // Any number of confirmation dialogs that follow the deletion are acknowledged until
        // another page is current.
        while (Screen.Current() is ConfirmDialog)
            await app.Do("tap popup_button_ok");

        bankInfo = await Profile("Informations bancaires");
        Assert.DoesNotContain("**** 4412", bankInfo);
        // The card list shows its empty message while the RIB's bank stays listed.
        Assert.Contains("Label No Bank Cards Registered", bankInfo);
        Assert.Contains("Banque du Nord", bankInfo);
    }

    [Fact]
    public async Task Refusing_the_banks_commercial_offers_is_saved_and_read_back()
    {
        await Profile("Communication");
        // The view model behind the page is read directly, so the choices are checked from its
        // flags rather than from the page's text.
        var preferences = (VMCommunicationPreferences)Assert.IsType<CommunicationPreferences>(Screen.Current()).BindingContext;
        Assert.True(preferences.IsGalrivoCommercialOfferAccepted);

        var toast = await app.Do("tap Label No");
        // The toast is the sign that the refusal was saved.
        Assert.Contains("Toast Popup Label Commercial Success", toast);
        // Back closes the toast before the page is reached again.
        await app.Do("back");

        await Profile("Communication");
        preferences = (VMCommunicationPreferences)Screen.Current().BindingContext;
        // A single "No" leaves both the bank's offers and the partners' offers marked as rejected.
        Assert.True(preferences.IsGalrivoCommercialOfferRejected);
        Assert.True(preferences.IsPartnerCommercialOfferRejected);
    }

    [Fact]
    public async Task Changing_the_anti_phishing_memo_shows_the_new_memo()
    {
        await Profile("Sécurité");
        var memo = await app.Do("tap Label Antiphishing Heading");
        // The seeded memo, shown before the edit.
        Assert.Contains("Chat roux", memo);

        await app.Do("tap Label Edit", "type Editor Tournesol bleu", "tap Button Register");
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.Profile.Services.Antiphising.UpdateAntiPhishingMemoStep2>(Screen.Current());

        await Profile("Sécurité");
        memo = await app.Do("tap Label Antiphishing Heading");
        Assert.Contains("Tournesol bleu", memo);
        Assert.DoesNotContain("Chat roux", memo);
    }

    [Fact]
    public async Task Removing_an_account_access_takes_it_off_the_list()
    {
        await Profile("Sécurité");
        var grants = await app.Do("tap Label Account Access Heading");
        Assert.IsType<AccountAccessList>(Screen.Current());
        Assert.Contains("Agregateur Budget", grants);

        await app.Do("tap Agregateur Budget", "tap Label Remove Permission", "tap CONFIRMATION POPUP OK");
        // The success popup names the removed access.
        Assert.Contains("Popup Label Success : Agregateur Budget", Screen.Describe());
        // Back closes the popup and returns to the list, which already no longer shows the access.
        grants = await app.Do("back");
        Assert.IsType<AccountAccessList>(Screen.Current());
        Assert.DoesNotContain("Agregateur Budget", grants);

        await Profile("Sécurité");
        grants = await app.Do("tap Label Account Access Heading");
        Assert.DoesNotContain("Agregateur Budget", grants);
        // The other access remains, so only the one chosen was removed.
        Assert.Contains("Compta Facile", grants);
    }

    [Fact]
    public async Task A_confirmation_that_differs_from_the_new_access_code_is_refused()
    {
        await Profile("Sécurité");
        await app.Do("tap Label Access Code");

        // The new code 13579 and its confirmation 13578 differ in the last digit, so the bank's
        // code stays as it was.
        var refusal = await app.Do("1357913578".Select(digit => $"tap {digit}").Append("tap Button Validate").ToArray());
        Assert.IsType<ConfirmDialog>(Screen.Current());
        Assert.Contains("Les deux codes saisis sont différents.", refusal);

        await app.Do("tap Ok");
        // After OK the customer is back on the first step, free to type the code again.
        Assert.IsType<ChangeConnectionAccessCodeStep1>(Screen.Current());
    }
}
