/*
 * Drives the REST layer end to end against a FakeBank. Each test starts the app host on the fake
 * server's URL, makes registry calls, and checks both the responses and the recorded requests.
 * Token requests, whose paths start with /JWTToken, get a freshly numbered token valid for an
 * hour, while other paths get a success envelope or an error. The tests cover token fetching and
 * reuse, error statuses, a retry against a server that starts late, calls made without a token,
 * and the authorization header.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Registry;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Web.Registry;
using Microsoft.Extensions.DependencyInjection;

namespace MyAccounts.Tests.Web;

[Collection("App")]
public class HttpOperationsTests
{
    /// <summary>
    /// A successful envelope with Value true, which serves both boolean calls.
    /// </summary>
    private const string Ok = """{ "Header": { "IsSuccess": true }, "Value": true }""";
    private int mTokens;

    /// <summary>
    /// Each call numbers a new token (tok1, then tok2 and so on), so the Authorization header shows
    /// which fetch a request used.
    /// </summary>
    private (int, string) Token() =>
        (200, $$"""{ "Header": { "IsSuccess": true }, "Token": "tok{{++mTokens}}", "Expiry": "{{DateTime.Now.AddHours(1):o}}" }""");

    [Fact]
    public async Task ServiceCall_FetchesATokenThenPostsWithIt()
    {
        using var bank = new FakeBank(r => r.Url!.AbsolutePath.StartsWith("/JWTToken") ? Token() : (200, Ok));
        AppHost.Start(bank.BaseUrl);

        var response = await new RegistryService().GetBoolean(new GetRegistryValueRequest { Key = "IsSalesForceLoginEnabled" });

        Assert.True(response.Header.IsSuccess && response.Value);
        Assert.StartsWith("/JWTToken/?", bank.Requests[0].PathAndQuery);
        // The second request carries the token from the first, prefixed by the configured schema.
        Assert.Equal(("/registry/GetBoolean", "Bearer tok1"), bank.Requests[1]);
    }

    [Fact]
    public async Task Token_IsReusedUntilItExpires()
    {
        using var bank = new FakeBank(r => r.Url!.AbsolutePath.StartsWith("/JWTToken") ? Token() : (200, Ok));
        var services = AppHost.Start(bank.BaseUrl);
        var registry = new RegistryService();

        await registry.GetBoolean(new GetRegistryValueRequest());
        await registry.GetBoolean(new GetRegistryValueRequest());
        // Putting an expired token in the session forces the next call to fetch tok2.
        services.GetService<ISessionService>().Token = new JWTToken { Token = "old", Expiry = DateTime.Now.AddMinutes(-1) };
        await registry.GetBoolean(new GetRegistryValueRequest());

        Assert.Equal(new[] { "Bearer tok1", "Bearer tok1", "Bearer tok2" },
            bank.Requests.Where(r => r.PathAndQuery == "/registry/GetBoolean").Select(r => r.Authorization));
    }

    [Fact]
    public async Task ErrorStatus_GivesAnEmptyResponse()
    {
        // Status 500 with a non-JSON body. The expected result is a response whose header reports
        // failure and whose value is null.
        using var bank = new FakeBank(r => r.Url!.AbsolutePath.StartsWith("/JWTToken") ? Token() : (500, "boom"));
        AppHost.Start(bank.BaseUrl);

        var response = await new RegistryService().GetString(new GetRegistryValueRequest());

        Assert.False(response.Header.IsSuccess);
        Assert.Null(response.Value);
    }

    [Fact]
    public async Task UnreachableServer_IsRetriedOnceAfterTwoSeconds()
    {
        var url = FakeBank.FreeUrl();
        var services = AppHost.Start(url);
        services.GetService<ISessionService>().Token = new JWTToken { Token = "t", Expiry = DateTime.Now.AddHours(1) };

        // Both calls start while nothing listens on the port. The server appears after half a
        // second, so each call can succeed only through its retry.
        var call = new RegistryService().GetBoolean(new GetRegistryValueRequest());
        var get = services.GetService<IRestService>().APIClient.GetAsyncWithRetry<GetRegistryBooleanValueResponse>(new GetRegistryValueRequest(), "registry/GetBoolean?");
        await Task.Delay(500);
        using var bank = new FakeBank(r => (200, Ok), url);

        Assert.True((await call).Value);
        Assert.True((await get).Value);
        // Two requests, one per call: the token was already set, so no token fetch takes place.
        Assert.Equal(2, bank.Requests.Count);
    }

    [Fact]
    public async Task WithoutAToken_NoRequestIsSent()
    {
        // The token endpoint fails with 503, so no token is available.
        using var bank = new FakeBank(r => r.Url!.AbsolutePath.StartsWith("/JWTToken") ? (503, "") : (200, Ok));
        var services = AppHost.Start(bank.BaseUrl);
        var client = services.GetService<IRestService>().APIClient;

        var response = await client.GetAsyncWithRetry<GetRegistryBooleanValueResponse>(new GetRegistryValueRequest { Key = "K" }, "registry/GetBoolean?");

        Assert.False(response.Header.IsSuccess);
        // Only the token request reached the server, and the registry call was never sent.
        Assert.DoesNotContain(bank.Requests, r => r.PathAndQuery.StartsWith("/registry"));
    }

    [Fact]
    public void AuthorizationHeader_UsesTheConfiguredSchemaAndIsClearedByAnEmptyValue()
    {
        // Port 1 is never contacted here, because only headers are set.
        var rest = AppHost.Start("http://127.0.0.1:1/").GetService<IRestService>();

        rest.SetAuthorizationHeader("abc");
        Assert.Equal("Bearer abc", rest.APIClient.DefaultRequestHeaders.Authorization!.ToString());
        // An empty value removes the header instead of sending the schema alone.
        rest.SetAuthorizationHeader("");
        Assert.Null(rest.APIClient.DefaultRequestHeaders.Authorization);
    }
}
