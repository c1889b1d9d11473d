/*
 * UI tests that drive the started app through text commands passed to app.Do. Do returns the text
 * of the screen it lands on, and Screen.Current gives the page type shown. Through the "Started
 * app" collection, xUnit shares one StartedApp with the other classes in that collection and runs
 * their tests one at a time. Each test first reaches the dashboard through
 * AccountsTests.OnDashboard. A download check is bracketed by Forget before the download and
 * Downloaded after it, so only a file written by this run can pass.
 */
using AndroidHost;
using Microsoft.Maui.Storage;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.InstallmentPlan;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.Jackpot;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.MonCompteCourses;

namespace MyAccounts.Jobs.Tests;

/// <summary>Pages opened from the accounts: the shopping account from the menu, a voucher's PDF,
/// the personal loan's installment plans.</summary>
[Collection("Started app")]
public class AccountPagesTests(StartedApp app)
{
    /// <summary>
    /// Assert.Single fails both when no file of that name exists and when copies sit in two
    /// folders, which is why Forget runs first. Reading the file as text is enough to check the
    /// leading %PDF signature.
    /// </summary>
    static void Downloaded(string name)
    {
        var pdf = Assert.Single(Directory.GetFiles(FileSystem.AppDataDirectory, name, SearchOption.AllDirectories));
        Assert.StartsWith("%PDF", File.ReadAllText(pdf));
    }

    /// <summary>
    /// Deletes every earlier copy anywhere under the app data folder, so a file left by a previous
    /// run cannot satisfy Downloaded.
    /// </summary>
    static void Forget(string name)
    {
        foreach (var old in Directory.GetFiles(FileSystem.AppDataDirectory, name, SearchOption.AllDirectories))
            File.Delete(old);
    }

    [Fact]
    public async Task Mon_compte_courses_from_the_menu_opens_its_supply_and_unblock_tabs()
    {
        await AccountsTests.OnDashboard(app);

        // Do runs the commands in order. Only the text of the last screen reached is returned and
        // searched below.
        var detail = await app.Do("tap Menu", "tap Mes comptes", "tap Mon compte courses");
        Assert.IsType<Detail>(Screen.Current());
        Assert.Contains("Payez vos courses en plusieurs fois", detail);
        // The three tab labels must follow each other in this order, each on its own line indented
        // by two spaces.
        Assert.Contains("Détail\n  Alimenter\n  Débloquer", detail);

        Assert.Contains("Alimentez votre compte courses", await app.Do("tap tabbedmenu_supply"));
        Assert.IsType<Supply>(Screen.Current());
        // Back leaves the supply tab, so the unblock tab is tapped from the account detail again.
        await app.Do("back");
        Assert.Contains("Débloquez votre compte courses", await app.Do("tap tabbedmenu_unblock"));
        Assert.IsType<Unblock>(Screen.Current());
    }

    [Fact]
    public async Task A_tapped_voucher_opens_and_downloads_its_pdf()
    {
        await AccountsTests.OnDashboard(app);
        Forget("voucher.pdf");

        await app.Do("tap Carte Galrivo", "tap Voir mes bons d'achat", "tap Bon CB5");
        Assert.IsType<VoucherPDF>(Screen.Current());
        await app.Do("tap Télécharger");
        Downloaded("voucher.pdf");
    }

    [Fact]
    public async Task The_personal_loan_opens_its_current_and_initial_installment_plans()
    {
        await AccountsTests.OnDashboard(app);
        // The current plan's file name contains an accented letter and spaces, and Forget and
        // Downloaded match it exactly.
        Forget("Échéancier à jour.pdf");

        var current = await app.Do("tap Prêt personnel", "tap Consulter l'échéancier");
        Assert.IsType<InstallmentPlanPDF>(Screen.Current());
        Assert.Contains("Échéancier à jour", current);
        await app.Do("tap Télécharger");
        Downloaded("Échéancier à jour.pdf");

        // Back returns to the loan page, where the link to the initial plan is. That plan is only
        // opened, not downloaded.
        await app.Do("back");
        var initial = await app.Do("tap Retrouver l'échéancier initial");
        Assert.IsType<InstallmentPlanPDF>(Screen.Current());
        Assert.Contains("Échéancier initial", initial);
    }
}
