/*
 * Drives the started app from the dashboard into four kinds of contract. Each test checks the page
 * type from Screen.Current and the screen text that each tap returns against the seeded bank data.
 * Every test first goes through AccountsTests.OnDashboard, so it starts from the dashboard
 * whatever the previous test in the shared collection left on screen.
 */
using AndroidHost;
using TorviVex.Galrivo.App.MyAccounts.Droid.Views.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.InstallmentPlan;

namespace MyAccounts.Jobs.Tests;

/// <summary>The contract types the dashboard and the detail pages handle beyond the revolving,
/// card and personal-loan contracts: split payment, an unpaid loan, a contract the bank cannot
/// read, and the loans drawn on a card contract.</summary>
[Collection("Started app")]
public class ContractTypesTests(StartedApp app)
{
    [Fact]
    public async Task The_split_payment_opens_its_repayment_detail_and_its_installment_plan()
    {
        await AccountsTests.OnDashboard(app);

        // The detail prints the amount with two spaces before the euro sign and the plan with one,
        // so the expected strings differ by that space.
        var detail = await app.Do("tap Paiement en 4x Galrivo chez Maison Verte");
        Assert.IsType<RepaymentDetail>(Screen.Current());
        Assert.Contains("EN COURS", detail);
        Assert.Contains("C-1005", detail);
        Assert.Contains("480,00  €", detail);

        var plan = await app.Do("tap picto_gry_chevronright");
        Assert.IsType<FPInstallmentPlan>(Screen.Current());
        Assert.Contains("Paiement en 4x", plan);
        Assert.Contains("20/11/2026\n  Label Total\n  480,00 €", plan);
        // The four installments and the down payment.
        Assert.Contains("20/02/2027\n  120,00 €", plan);
        // This counts matches by splitting: five occurrences give six parts, and 6 − 1 = 5. Each
        // share is 480,00 / 4 = 120,00.
        Assert.Equal(5, plan.Split("120,00 €").Length - 1);
    }

    [Fact]
    public async Task An_unpaid_loan_shows_its_rejected_installment_above_the_loan()
    {
        await AccountsTests.OnDashboard(app);

        // Narrow no-break spaces (U+202F) in the amounts are turned into plain spaces, so the
        // expected strings can use ordinary ones.
        var detail = (await app.Do("tap Prêt auto")).Replace('\u202F', ' ');
        Assert.IsType<Detail>(Screen.Current());
        Assert.Contains("Votre échéance du 10/11/2026 est restée impayée. Merci de régulariser votre situation.", detail);
        // The amounts arrive split across lines, and the three read 210,50 + 15,00 = 225,50.
        Assert.Contains("12/11/2026\n  210,\n  50\n  €\n  15,\n  00\n  €\n  225,\n  50", detail);
        Assert.Contains("18 Mensualités restantes", detail);
    }

    [Fact]
    public async Task A_contract_the_bank_cannot_read_shows_unavailable_and_its_detail_an_error()
    {
        await AccountsTests.OnDashboard(app);
        // Do with no steps returns the current screen's text without acting on it.
        var dashboard = await app.Do();
        Assert.Contains("Réserve Azur\n  Informations indisponibles", dashboard);

        var error = await app.Do("tap Réserve Azur");
        Assert.IsType<ConfirmDialog>(Screen.Current());
        Assert.Contains("Une erreur est survenue", error);
        // This closes the dialog so the app is not left under it.
        await app.Do("tap popup_button_ok");
    }

    [Fact]
    public async Task The_card_contracts_cash_advance_credit_transfer_and_transfer_in_several_times_are_listed_its_Virement_plus_left_to_the_co_holder()
    {
        await AccountsTests.OnDashboard(app);

        var detail = (await app.Do("tap Carte Comète")).Replace('\u202F', ' ');
        Assert.IsType<Detail>(Screen.Current());
        Assert.Contains("Avance d'argent du 25/11/2026\n  400,00 € remboursés en 1 fois", detail);
        Assert.Contains("Transfert en crédit du 05/10/2026\n  600,00 € remboursés en 6 mois", detail);
        Assert.Contains("Virement en plusieurs fois du 02/11/2026\n  900,00 € remboursés en 3 mois", detail);
        // 900,00 € repaid over 3 months gives the 300,00 € installment listed under its date.
        Assert.Contains("02/01/2027\n  300,00  €", detail);

        // Its Virement+ banner: the co-holder must call the bank.
        Assert.Contains("Votre co-emprunteur doit nous contacter", await app.Do("tap Demander un Virement+"));
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail.Shared.CoHolderErrorPage>(Screen.Current());
        await app.Do("tap Button Close");
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.Home.Dashboard>(Screen.Current());
    }
}
