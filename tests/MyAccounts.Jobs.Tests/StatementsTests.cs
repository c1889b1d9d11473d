/*
 * Drives the running app through its screens to check the card contract's statements, starting
 * each test from the dashboard through AccountsTests.OnDashboard. Both tests share one started app
 * through the "Started app" collection. The first test opens the card's statements and checks the
 * latest month and its date range. It then downloads that statement, confirms the saved file is a
 * PDF, and opens the same year's page twice. The second test reaches the archived statements
 * through the menu and checks that each year appears only once.
 */
using AndroidHost;
using Microsoft.Maui.Storage;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.ArchivedBankStatements;

namespace MyAccounts.Jobs.Tests;

[Collection("Started app")]
public class StatementsTests(StartedApp app)
{
    [Fact]
    public async Task The_last_statement_of_the_card_contract_downloads_as_a_pdf()
    {
        await AccountsTests.OnDashboard(app);
        // Deletes any earlier copy of the file so that the Assert.Single below only finds the one
        // this download writes.
        foreach (var old in Directory.GetFiles(FileSystem.AppDataDirectory, "ST-1002-2026-11.pdf", SearchOption.AllDirectories))
            File.Delete(old);

        var statements = await app.Do("tap Carte Galrivo", "tap Relevés");
        Assert.IsType<BankStatements>(Screen.Current());
        Assert.Contains("RELEVÉ DE NOVEMBRE 2026", statements);
        Assert.Contains("Du 01/11/2026 au 30/11/2026", statements);

        await app.Do("tap Voir le relevé");

        var pdf = Assert.Single(Directory.GetFiles(FileSystem.AppDataDirectory, "ST-1002-2026-11.pdf", SearchOption.AllDirectories));
        // Every PDF file begins with the "%PDF" header.
        Assert.StartsWith("%PDF", File.ReadAllText(pdf));

        // A year's statements opened, left, and the same year opened again.
        await app.Do("tap 2026");
        Assert.IsType<BankStatementsPerYear>(Screen.Current());
        // Going back and reopening the same year must land on the per-year page again.
        await app.Do("back", "tap 2026");
        Assert.IsType<BankStatementsPerYear>(Screen.Current());
    }

    [Fact]
    public async Task The_statements_page_lists_each_archived_year_once()
    {
        await AccountsTests.OnDashboard(app);

        var statements = await app.Do("tap Menu", "tap Mes activités", "tap Mes relevés");

        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.Activities.BankStatements.BankStatements>(Screen.Current());
        var lines = statements.Split('\n').Select(l => l.Trim()).ToList();
        // Only four-digit lines after the "Archives" heading count, so a year listed twice or out
        // of order fails the equality.
        Assert.Equal(["2026", "2025"], lines.Skip(lines.IndexOf("Archives") + 1).Where(l => l.Length == 4 && l.All(char.IsDigit)));
    }
}
