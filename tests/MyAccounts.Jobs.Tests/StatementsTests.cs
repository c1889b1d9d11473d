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
        foreach (var old in Directory.GetFiles(FileSystem.AppDataDirectory, "ST-1002-2026-11.pdf", SearchOption.AllDirectories))
            File.Delete(old);

        var statements = await app.Do("tap Carte Galrivo", "tap Relevés");
        Assert.IsType<BankStatements>(Screen.Current());
        Assert.Contains("RELEVÉ DE NOVEMBRE 2026", statements);
        Assert.Contains("Du 01/11/2026 au 30/11/2026", statements);

        await app.Do("tap Voir le relevé");

        var pdf = Assert.Single(Directory.GetFiles(FileSystem.AppDataDirectory, "ST-1002-2026-11.pdf", SearchOption.AllDirectories));
        Assert.StartsWith("%PDF", File.ReadAllText(pdf));
    }
}
