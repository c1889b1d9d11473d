using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json;
using AndroidHost;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Droid.Views.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Views.Home;
using TorviVex.Galrivo.App.MyAccounts.Views.Home.Consent;
using TorviVex.Galrivo.App.MyAccounts.Views.Home.GDPR;
using EmailSignIn = TorviVex.Galrivo.App.MyAccounts.Views.Login.Email.Email;
using MyApp = TorviVex.Galrivo.App.MyAccounts.App;

namespace MyAccounts.Jobs.Tests;

/// <summary>The jobs that need a gesture beyond a plain tap or one entry: two entries of one name,
/// a picker's item, a switch, a link in a text, a link that starts the app.</summary>
[Collection("Started app")]
public class GesturesTests(StartedApp app)
{
    static T Service<T>() => MyApp.CurrentApp.Handler.MauiContext.Services.GetService<T>();

    // The customer's e-mail address as the bank holds it now (the profile's jobs change it).
    internal static async Task<string> CustomersEmail()
    {
        using var bank = new HttpClient { BaseAddress = new Uri(new ConfigurationService().Configuration.APIs.BasePath + "/") };
        var token = (await bank.GetFromJsonAsync<JsonElement>("JWTToken/?")).GetProperty("Token").GetString();
        bank.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
        await bank.PostAsJsonAsync("mob/login/oauth", new { Username = "123456789", Password = "24681" }, JsonSerializerOptions.Default);
        var profile = await (await bank.PostAsJsonAsync("mob/contact", new { }, JsonSerializerOptions.Default)).Content.ReadFromJsonAsync<JsonElement>();
        return profile.GetProperty("Customer").GetProperty("ContactDetail").EnumerateArray()
            .First(c => c.GetProperty("Type").GetString() == "ELECTRONICAL_ADDRESS").GetProperty("Value").GetString();
    }

    Task<string> SignOut() => app.Do("tap Menu", "tap Se déconnecter", "tap Oui");

    // Once the code or password is taken: the device's enrolment if the bank asks for it, the
    // fingerprint proposed left for later.
    async Task<string> SignedIn()
    {
        await app.Enrol();
        if (Screen.Current() is TorviVex.Galrivo.App.MyAccounts.Droid.Views.Activation.FingerprintActivationFirstProposition or TorviVex.Galrivo.App.MyAccounts.Droid.Views.Activation.FingerprintActivationSecondProposition)
            await app.Do("tap Plus tard");
        return Screen.Describe();
    }

    [Fact]
    public async Task Signing_in_with_the_email_address_and_password_refuses_a_wrong_password_and_takes_the_right_one()
    {
        await AccountsTests.OnDashboard(app);
        var email = await CustomersEmail();
        await SignOut();

        await app.Do("tap home_button_login");
        if (Screen.Current() is ConsentForm)
            await app.Do("tap Continuer sans accepter");
        await app.Do($"type EntryField {email}", "tap login_button_login");
        Assert.IsType<EmailSignIn>(Screen.Current());

        await app.Do("type EntryField:2 Hiver2026", "tap loginemail_button_login");
        Assert.IsType<ConfirmDialog>(Screen.Current());
        await app.Do("tap OK");
        Assert.IsType<EmailSignIn>(Screen.Current());
        Assert.Null(Service<ISessionService>().CurrentUser);

        await app.Do("type EntryField:2 Printemps2026", "tap loginemail_button_login");
        await SignedIn();
        await app.ClosePopups();
        Assert.IsType<Dashboard>(Screen.Current());
        Assert.Contains("Bonjour Camille", Screen.Describe());

        // Signed in again with the identifier, as the other jobs are.
        await SignOut();
        await AccountsTests.OnDashboard(app);
    }

    [Fact]
    public async Task The_operations_filtered_by_contract_are_that_contracts_only()
    {
        await AccountsTests.OnDashboard(app);
        var all = await app.Do("tap Menu", "tap Mes activités", "tap Mes opérations");
        Assert.Contains("MARCHE DES HALLES", all);
        Assert.Contains("PRELEVEMENT MENSUALITE", all);

        var revolving = await app.Do("type ContractsPicker Accord libre");
        Assert.Contains("PRELEVEMENT MENSUALITE", revolving);
        Assert.DoesNotContain("MARCHE DES HALLES", revolving);

        var card = await app.Do("type ContractsPicker Carte Galrivo");
        Assert.Contains("MARCHE DES HALLES", card);
        Assert.DoesNotContain("PRELEVEMENT MENSUALITE", card);
    }

    // Whether the expenses switch shown is on.
    static bool ExpensesOn() => Screen.OnUiThread(() => Screen.Visible(Screen.Current()).OfType<Switch>().Single(s => s.AutomationId == "profileservices_switch_expensesactivation").IsToggled);

    [Fact]
    public async Task The_expenses_subscription_turned_on_is_read_back_on()
    {
        await AccountsTests.OnDashboard(app);
        await app.Do("tap Menu", "tap Mon profil", "tap Communication");
        Assert.False(ExpensesOn());

        await app.Do("tap profileservices_switch_expensesactivation", "back");

        await app.Do("tap Menu", "tap Mon profil", "tap Communication");
        Assert.True(ExpensesOn());
        // turned off again, as seeded
        await app.Do("tap profileservices_switch_expensesactivation", "back");
    }

    [Fact]
    public async Task The_cookie_choices_link_in_their_text_opens_the_cookies_page()
    {
        await AccountsTests.OnDashboard(app);
        await SignOut();
        await app.Do("tap Informations légales", "tap Gestion des cookies", "tap Vous pouvez modifier vos choix à tout moment : Personnaliser");
        Assert.IsType<ConsentChoices>(Screen.Current());

        await app.Do("tap En savoir plus");

        Assert.IsType<TracerManagement>(Screen.Current());
        Assert.IsType<ConsentChoices>(Screen.Current().Navigation.NavigationStack[^2]);
        await app.Do("back", "back", "back", "back");
        Assert.IsType<Home>(Screen.Current());
    }

    // The start links App opens (Virement+, the cash advance, the transfer of available, I need
    // money v1, LyfPay) and the page each opens.
    static readonly (string Link, Type Page)[] StartLinks =
    [
        ("oneymescomptes://PRIVE/VIREMENT/0", typeof(TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferPlus.Advantages)),
        ("oneymescomptes://PRIVE/VIREMENT/1", typeof(TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferPlus.StepOffer)),
        ("oneymescomptes://PRIVE/AA/0", typeof(TorviVex.Galrivo.App.MyAccounts.Views.Account.CashAdvance.Advantages)),
        ("oneymescomptes://PRIVE/TDI/1", typeof(TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferOfAvailable.Step1DoubleChoice)),
        ("oneymescomptes://PRIVE/AA/1", typeof(TorviVex.Galrivo.App.MyAccounts.Views.Account.CashAdvance.Step1)),
        ("oneymescomptes://PRIVE/NEEDMONEY/0", typeof(TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.General.IntroView)),
        ("oneymescomptes://PRIVE/LYFPAY/0", typeof(TorviVex.Galrivo.App.MyAccounts.Views.Account.LyfPay.Advantages)),
    ];

    // The transfer of available (500 €, the top of the offer) and the cash advance (2 500 € less 40
    // slices of 50 €) carried to their registration, then "back to my account": the advance draws
    // what the transfer moved, so the account found (Accord libre) keeps its seeded availability.
    static readonly Dictionary<string, string[]> ToBackToMyAccount = new()
    {
        ["oneymescomptes://PRIVE/TDI/1"] = ["tap Label Increase", "tap Button Continue", "tap Button Continue", "tap Button Continue", "tap Button Validate", "tap Retour à mon compte"],
        ["oneymescomptes://PRIVE/AA/1"] = [.. Enumerable.Repeat("tap picto_btn_minuscircle", 40), "tap Continuer", "tap Button Validate", "tap Button Back To Account"],
    };

    // The transfer of cash payments to credit's start links, which open on the contract with its offer
    // (Accord libre); signed in, its presentation's link opens the advantages as well.
    static readonly (string Link, Type Page)[] TransferToCreditLinks =
    [
        ("oneymescomptes://PRIVE/TCC/0", typeof(TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferCC.Advantages)),
        ("oneymescomptes://PRIVE/TCC/1", typeof(TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferCC.Step1)),
    ];

    [Fact]
    public async Task Each_transfer_to_credit_link_tapped_while_signed_in_opens_its_page_on_the_contract_with_the_offer_and_its_request_is_registered()
    {
        await AccountsTests.OnDashboard(app);
        foreach (var (link, page) in TransferToCreditLinks.Append(("oneymescomptes://PRIVE/TCC/PRESENTATION", typeof(TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferCC.Advantages))))
        {
            var shown = await app.Do($"open {link}");
            Assert.True(Screen.Current().GetType() == page, $"{link}:\n{shown}");
            var account = await app.Do("back");
            Assert.True(Screen.Current() is TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail.Detail && account.Contains("Crédit renouvelable Accord libre"), $"{link}:\n{account}");
        }

        // The transfer of available first moves to the account the 500 € that the request draws, so that
        // the account keeps its availability for the other jobs.
        await app.Do(["open oneymescomptes://PRIVE/TDI/1", .. ToBackToMyAccount["oneymescomptes://PRIVE/TDI/1"]]);
        await app.Do("open oneymescomptes://PRIVE/TCC/0", "tap Faire une demande", "type customTransferValueEntry 500", "tap Simuler");
        Assert.Contains("Votre demande de transfert est enregistrée", await app.Do("tap Valider"));
    }

    [Fact]
    public async Task Each_start_link_tapped_while_signed_in_opens_its_page_its_request_registered_goes_back_to_its_account_and_back_goes_to_the_dashboard()
    {
        await AccountsTests.OnDashboard(app);
        // Virement+'s presentation: its button opens the advantages on the contract that offers it (Accord
        // libre), carried to the registration of 500 € (2 500 € less 40 slices of 50 €), which the transfer
        // of available gives the account first, so that it keeps its availability.
        await app.Do(["open oneymescomptes://PRIVE/TDI/1", .. ToBackToMyAccount["oneymescomptes://PRIVE/TDI/1"], "open oneymescomptes://PRIVE/VIREMENT/PRESENTATION", "tap Button Continue"]);
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferPlus.Advantages>(Screen.Current());
        await app.Do(["tap Button Make Demand", "tap Label VNFReport Offer1 : 3, , 2500 €, 2", "tap Button Continue", .. Enumerable.Repeat("tap picto_btn_minuscircle", 40), "tap Button Continue"]);
        Assert.Contains("Votre demande de Virement+ est enregistrée", await app.Do("tap Button Validate"));
        foreach (var (link, page) in StartLinks)
        {
            var shown = await app.Do($"open {link}");

            Assert.True(Screen.Current().GetType() == page, $"{link}:\n{shown}");
            if (ToBackToMyAccount.TryGetValue(link, out var steps))
            {
                var account = await app.Do(steps);
                Assert.True(Screen.Current() is TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail.Detail && account.Contains("Crédit renouvelable Accord libre"), $"{link}:\n{account}");
            }
        }
        // Back from the link's page: the contract's detail, then the dashboard.
        await app.Do("back", "back");
        Assert.IsType<Dashboard>(Screen.Current());

        // LyfPay's carried to the enrolment of the card found (Carte Galrivo's; Carte Platinum's is
        // CardServicesTests'), whose end opens that contract: its card no longer offers LyfPay.
        var options = await app.Do("open oneymescomptes://PRIVE/LYFPAY/0", "tap Button Register", "tap switch", "tap Button Continue", "tap Valider", "tap Button Done", "tap tabbedmenu_options");
        Assert.True(options.Contains("Carte Galrivo") && !options.Contains("LyfPay"), options);
    }

    [Fact]
    public async Task Each_start_link_tapped_before_sign_in_opens_its_page_once_signed_in()
    {
        foreach (var (link, page) in StartLinks.Concat(TransferToCreditLinks))
        {
            await AccountsTests.OnDashboard(app);
            await SignOut();

            Assert.IsType<Home>(Screen.Current());
            await app.Do($"open {link}", "tap home_button_login");
            if (Screen.Current() is ConsentForm)
                await app.Do("tap Continuer sans accepter");
            await app.Do("type EntryField 123456789", "tap login_button_login");
            await app.Do("24681".Select(digit => $"tap {digit}").Append("tap Valider").ToArray());
            var shown = await SignedIn();

            Assert.True(Screen.Current().GetType() == page, $"{link}:\n{shown}");
        }
    }

    // The address the personal loan's page shows in its web view (its title bar reads the translation
    // MenuOnline_OurSolutions_PersonalLoan).
    internal static string PersonalLoanWebView() => Screen.OnUiThread(() => (Screen.Visible(Screen.Current()).OfType<WebView>().Single().Source as UrlWebViewSource)?.Url);

    [Fact]
    public async Task The_personal_loan_link_tapped_while_signed_in_opens_its_web_page_and_the_customer_stays_signed_in()
    {
        await AccountsTests.OnDashboard(app);

        var page = await app.Do("open oneymescomptes://PRIVE/HABILITATION/PP");

        Assert.Contains("Menu Online Our Solutions Personal Loan", page);
        Assert.Contains("PERSONAL_LOAN", PersonalLoanWebView());
        await app.Do("back");
        Assert.IsType<Dashboard>(Screen.Current());
    }
}
