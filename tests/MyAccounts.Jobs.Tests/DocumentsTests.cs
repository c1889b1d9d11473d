/*
 * Checks that tapping a document entry writes a PDF to the device. Each test deletes the target
 * file first, opens the list, taps the document and reads the file back. File.Delete does nothing
 * when the file is absent, so the deletion also works on a fresh device, and the final check
 * proves that the tap wrote the file.
 */
using AndroidHost;
using TorviVex.Galrivo.App.MyAccounts.Views.Profile.ContractualDocuments;
using TorviVex.Galrivo.App.MyAccounts.Views.SecurityAssurance;

namespace MyAccounts.Jobs.Tests;

/// <summary>The customer's documents: the contractual documents of the profile menu, and the
/// security assurance contract's documents tab.</summary>
[Collection("Started app")]
public class DocumentsTests(StartedApp app)
{
    [Fact]
    public async Task The_profile_menu_lists_the_contractual_documents_and_opens_one_as_a_pdf()
    {
        await SignInTests.OnDashboard(app);
        var cache = FileSystem.CacheDirectory;
        File.Delete(Path.Combine(cache, "Contrat_crédit_renouvelable.pdf"));

        var documents = await app.Do("tap Menu", "tap Mon profil", "tap Documents contractuels");
        Assert.IsType<ContractualDocuments>(Screen.Current());
        Assert.Contains("Contrat crédit renouvelable", documents);
        Assert.Contains("Récapitulatif des frais 2025", documents);
        await app.Do("tap Contrat crédit renouvelable");

        // A PDF file starts with %PDF. The cached file name uses underscores where the label has
        // spaces.
        Assert.StartsWith("%PDF", File.ReadAllText(Path.Combine(cache, "Contrat_crédit_renouvelable.pdf")));
    }

    [Fact]
    public async Task The_security_assurance_documents_tab_downloads_the_information_notice()
    {
        await SignInTests.OnDashboard(app);
        var notice = Path.Combine(FileSystem.AppDataDirectory, "assurance-securite-notice.pdf");
        File.Delete(notice);

        var documents = await app.Do("tap Assurance sécurité", "tap tabbedmenu_documents");
        Assert.IsType<Documents>(Screen.Current());
        Assert.Contains("Fiche d'information et de conseil (FICA)", documents);
        await app.Do("tap Notice d'information");

        Assert.StartsWith("%PDF", File.ReadAllText(notice));
        await app.Do("tap Certificat d'adhésion");
        // The certificate opens a page rather than writing a file.
        Assert.IsType<Detail>(Screen.Current());
    }
}
