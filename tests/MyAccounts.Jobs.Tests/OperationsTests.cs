/*
 * Opens the card contract's operations tab and checks which debits are listed there.
 */
using AndroidHost;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.CurrentBankStatement;

namespace MyAccounts.Jobs.Tests;

[Collection("Started app")]
public class OperationsTests(StartedApp app)
{
    [Fact]
    public async Task The_card_contracts_operations_tab_lists_the_operations_since_the_last_statement()
    {
        await AccountsTests.OnDashboard(app);

        var operations = await app.Do("tap Carte Galrivo", "tap Opérations");

        Assert.IsType<CurrentBankStatement>(Screen.Current());
        Assert.Contains("LIBRAIRIE DU CENTRE", operations);
        Assert.Contains("-54,90 €", operations);
        Assert.Contains("RETRAIT DAB LILLE", operations);
        // The contract's own instalment debit must stay out of this list.
        Assert.DoesNotContain("PRELEVEMENT MENSUALITE", operations);
    }
}
