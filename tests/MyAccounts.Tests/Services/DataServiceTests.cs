/*
 * Runs DataService and TranslationService against a FakeBank, each test on a new TempDatabase. The
 * fake answers token requests with a token valid for one hour and every other request with a
 * canned reply. A successful pull must leave a table that TranslationService reads. A 500 reply
 * must give false and leave no table.
 */
using Microsoft.Extensions.DependencyInjection;
using MyAccounts.Tests.Web;
using SQLite;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;

namespace MyAccounts.Tests.Services;

[Collection("App")]
public class DataServiceTests
{
    /// <summary>
    /// The $$ raw string needs doubled braces for interpolation, so the JSON braces stay literal.
    /// The expiry is one hour ahead in the "o" round-trip format.
    /// </summary>
    private static readonly string Token = $$"""{ "Header": { "IsSuccess": true }, "Token": "t", "Expiry": "{{DateTime.Now.AddHours(1):o}}" }""";

    [Fact]
    public async Task PulledTranslations_AreWhatTheTranslationServiceReads()
    {
        // Any path starting with /JWTToken gets the token, and every other path gets the
        // translations.
        using var bank = new FakeBank(r => r.Url!.AbsolutePath.StartsWith("/JWTToken") ? (200, Token) : (200,
            """{ "Header": { "IsSuccess": true }, "Translations": [ { "Id": 1, "LangCode": "fr", "PageName": "Login", "LabelName": "Title", "Text": "Bienvenue" } ] }"""));
        AppHost.Start(bank.BaseUrl, new TempDatabase());
        var data = new DataService();

        Assert.True(await data.PullTranslationTableAsync());
        var translations = new TranslationService();
        Assert.True(await translations.TableExistsAsync());
        Assert.Equal("Bienvenue", translations.GetTranslation("Login", "Title"));
    }

    [Fact]
    public async Task FailedPull_KeepsTheLocalTable()
    {
        using var bank = new FakeBank(r => r.Url!.AbsolutePath.StartsWith("/JWTToken") ? (200, Token) : (500, ""));
        AppHost.Start(bank.BaseUrl, new TempDatabase());

        Assert.False(await new DataService().PullTranslationTableAsync());
        // The database is new, so keeping the local table here means that no table appears.
        Assert.False(await new TranslationService().TableExistsAsync());
    }
}

/// <summary>
/// The app's database in a fresh temporary file.
/// </summary>
public class TempDatabase : IDatabaseConnection
{
    /// <summary>
    /// A new GUID in the file name gives each instance its own database file in the temp folder.
    /// </summary>
    public SQLiteAsyncConnection DBAsyncConnection { get; } = new(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db3"));
}
