/*
 * Runs the services and account options from the dashboard, and checks that each change shows when
 * the account is opened again. Every test starts with Dashboard, which signs in again and closes
 * the card popup, so each later read comes from freshly loaded pages. Changes such as the new
 * monthly payment or the deferred debit stay in place for the shared app's remaining tests.
 */
using AndroidHost;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;

namespace MyAccounts.Jobs.Tests;

[Collection("Started app")]
public class ServicesTests(StartedApp app)
{
    /// <summary>On the dashboard, loaded; the card's terms popup that the first dashboard brings up a
    /// moment later is closed as a person would.</summary>
    Task Dashboard() => SignInTests.OnDashboard(app);

    [Fact]
    public async Task Purchase_guarantee_from_the_menu_shows_the_offer_and_joining_opens_the_banks_subscription_page()
    {
        await Dashboard();

        var offer = await app.Do("tap Menu", "tap Services", "tap Garantie achats");
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.PurchaseGuarantee.Advantages>(Screen.Current());
        Assert.Contains("Choisissez votre formule", offer);
        Assert.Contains("3,50", offer);

        await app.Do("tap J'adhère");
        var web = Assert.IsType<WebViewPage>(Screen.Current());
        // The subscription page gets the person's identifier in its query string.
        Assert.Contains("garantie-achats?person=P000123", ((VMWebViewPage)web.BindingContext).Source);
    }

    [Fact]
    public async Task Security_assurance_from_its_dashboard_card_shows_the_contracts_formula_fees_and_dates()
    {
        await Dashboard();

        var detail = await app.Do("tap Assurance sécurité");
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.SecurityAssurance.Detail>(Screen.Current());
        Assert.Contains("Assurance sécurité moyens de paiement", detail);
        Assert.Contains("Prélèvement mensuel de 3,50 €", detail);
        // The yearly amount is twelve monthly debits: 3,50 × 12 = 42,00.
        Assert.Contains("42,00 €", detail);
        Assert.Contains("15 mars", detail);
    }

    [Fact]
    public async Task Changing_the_monthly_payment_of_the_revolving_account_is_recorded_and_shown_on_the_account()
    {
        await Dashboard();

        var step1 = await app.Do("tap Accord libre", "tap Modifier ma mensualité");
        // This is a regex match, since the number of spaces before € is not fixed. The bounds
        // shown are 45,00 and 300,00.
        Assert.Matches("Entre 45,00 +€ et 300,00 +€", step1);
        // 80 falls inside those bounds, so Continuer reaches the summary.
        var summary = await app.Do("type CustomBorderlessEntry 80", "tap Continuer");
        Assert.Contains("80,00", summary);

        await app.Do("tap Valider la modification");
        Assert.Contains("Votre nouvelle mensualité est enregistrée.", Screen.Describe());
        await app.Do("tap Retour à mon compte");
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail.Detail>(Screen.Current());

        // Dashboard signs in again, so the account is read afresh with the new 80,00 €.
        await Dashboard();
        var account = await app.Do("tap Accord libre");
        Assert.Contains("Mensualité actuelle", account);
        Assert.Contains("80,00 €", account);
    }

    [Fact]
    public async Task A_monthly_payment_outside_the_accounts_bounds_cannot_be_continued()
    {
        await Dashboard();

        await app.Do("tap Accord libre", "tap Modifier ma mensualité", "type CustomBorderlessEntry 400", "tap Continuer");
        // 400 is above the 300,00 upper bound, so Continuer leaves the person on the first step.
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.Account.ChangeMonthlyPayment.Step1>(Screen.Current());
    }

    [Fact]
    public async Task Passing_the_card_contract_to_deferred_debit_from_its_options_ends_its_immediate_debit()
    {
        await Dashboard();
        // The 800,00 € shown before the change is checked to be gone afterwards.
        Assert.Contains("800,00 €", await app.Do("tap Carte Galrivo"));

        var offer = await app.Do("tap tabbedmenu_options", "tap Debit Label Title");
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.DeferredDebit.Step1V2>(Screen.Current());
        // The fee is written with a dot here, unlike the other amounts.
        Assert.Contains("Frais de gestion : 2.50 € par mois", offer);
        await app.Do("tap Passer au débit différé", "tap Valider");
        Assert.Contains("Vous êtes passé(e) au débit différé", Screen.Describe());

        await app.Do("tap Retour à mon compte");
        await Dashboard();
        var account = await app.Do("tap Carte Galrivo");
        Assert.Contains("Paiements par carte", account);
        // Once on deferred debit, the contract no longer offers the option in its options tab.
        Assert.DoesNotContain("800,00 €", account);
        Assert.DoesNotContain("Debit Label Title", await app.Do("tap tabbedmenu_options"));
    }

    [Fact]
    public async Task Internet_payment_turned_on_for_a_card_from_the_options_stays_on()
    {
        await Dashboard();

        var cards = await app.Do("tap Carte Galrivo", "tap tabbedmenu_options", "tap Internet Payment Label Title");
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.Account.InternetPayment.InternetPayment>(Screen.Current());
        // The lines are trimmed and joined so the card's number, holder and state can be matched
        // as one sentence.
        Assert.Contains("**** 9031 CAMILLE DURAND Paiement sur internet désactivé", string.Join(" ", cards.Split('\n').Select(l => l.Trim())));
        // Tapping the card turns its internet payment on.
        await app.Do("tap Carte Gold");

        await Dashboard();
        var after = await app.Do("tap Carte Galrivo", "tap tabbedmenu_options", "tap Internet Payment Label Title");
        // Reopened after a fresh sign-in, no card reads as disabled.
        Assert.DoesNotContain("désactivé", after);
    }

    [Fact]
    public async Task The_card_contracts_jackpot_lists_its_active_and_expired_vouchers()
    {
        await Dashboard();

        var vouchers = await app.Do("tap Carte Galrivo", "tap Voir mes bons d'achat");
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.Account.Jackpot.Jackpot>(Screen.Current());
        // The expected text follows the page's line layout: heading, name, amount, expiry.
        Assert.Contains("Bons d'achat actifs\n  Bon CB5\n  5 €\n  Expire le 01/05/2027", vouchers);
        Assert.Contains("Émis le 01/05/2026\n  Expiré", vouchers);
    }

    [Fact]
    public async Task Leaving_the_security_assurance_offer_asks_whether_to_resume_or_abandon()
    {
        await Dashboard();

        await app.Do("tap Menu", "tap Services", "tap Assurance sécurité");
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.SecurityAssurance.Advantages>(Screen.Current());
        var dropout = await app.Do("back");
        // Going back from the offer opens the dropout screen instead of leaving.
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.Account.Dropout.DropoutScreen>(Screen.Current());
        Assert.Contains("Vous nous quittez déjà ?", dropout);

        await app.Do("tap Reprendre");
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.SecurityAssurance.Advantages>(Screen.Current());
        await app.Do("back", "tap Abandonner");
        // Abandonner leaves the flow for the signed-in menu.
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.Master.ConnectedMenu>(Screen.Current());
    }
}
