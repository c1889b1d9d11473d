using System.Diagnostics;
using System.Net;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TorviVex.Galrivo.App.MyAccounts.Model.Security;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;

namespace MyAccounts.Tests.BankApi;

public class BankApiTests(BankApiServer server) : IClassFixture<BankApiServer>
{
    HttpClient client = new() { BaseAddress = server.BaseAddress };

    async Task<T> Post<T>(string uri, object request) =>
        JsonConvert.DeserializeObject<T>(await (await client.PostAsync(uri, new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json"))).Content.ReadAsStringAsync());

    async Task OpenSession()
    {
        var token = JsonConvert.DeserializeObject<GetJWTTokenResponse>(await client.GetStringAsync("JWTToken/?LocalTime=2026-12-13T10%3A00%3A00"));
        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token.Token);
    }

    async Task SignIn()
    {
        await OpenSession();
        var init = await Post<GetInitTokenResponse>("security/auth/token/init", new { FactorType = "IAD", FactorValue = "123456789" });
        var signIn = await Post<GetTokenResponse>("security/auth/token/?", new { Username = "123456789", Password = "24681", init.FlowId, StepType = init.Steps[0].Type });
        Assert.Equal(LoginStatus.Successful, signIn.LoginStatus);
    }

    [Fact]
    public async Task SignIn_OpensTheDashboardOfTheSeededCustomer()
    {
        await SignIn();

        var dashboard = await Post<JObject>("mob/dashboard", new { FrontAllowedToRedirect = false });

        Assert.True((bool)dashboard["Header"]["IsSuccess"]);
        Assert.Equal("Camille", (string)dashboard["Customer"]["FirstName"]);
        Assert.Equal(["RCD", "RCP", "PP"], dashboard["DashboardContracts"].Select(c => (string)c["Contract"]["TypeCode"]));
    }

    [Fact]
    public async Task WrongCode_IsRefusedAsTheAppReadsIt_AndTheCustomerRoutesStayClosed()
    {
        await OpenSession();

        var refusal = await Post<GetTokenResponse>("security/auth/token/?", new { Username = "123456789", Password = "000000" });
        var registry = await Post<JObject>("registry/GetString", new { Key = "ISAACIntegration_Failed_Login_Codes" });

        Assert.False(refusal.Header.IsSuccess);
        Assert.Equal(LoginStatus.Failed, refusal.LoginStatus);
        Assert.Equal(HttpStatusCode.BadRequest, refusal.Header.ResponseCode);
        Assert.Contains(refusal.Header.ResponseMessage, ((string)registry["Value"]).Split('|'));
        Assert.Equal(HttpStatusCode.Unauthorized, (await client.PostAsync("mob/dashboard", new StringContent("{}", Encoding.UTF8, "application/json"))).StatusCode);
    }

    [Fact]
    public async Task Registration_DrawsOnTheAvailability_ThatLaterReadsShow()
    {
        await SignIn();
        var before = (double)(await Post<JObject>("contracts/revolvingaccount", new { Guid = "C-1001" }))["RevolvingAccount"]["VirementPlusAvailability"]["Amount"];

        var tooMuch = await Post<JObject>("contracts/revolvingaccount/registerVirementPluse", new { Guid = "C-1001", Amount = before + 50 });
        var done = await Post<JObject>("contracts/revolvingaccount/registerVirementPluse", new { Guid = "C-1001", Amount = 200 });
        var after = (double)(await Post<JObject>("contracts/revolvingaccount", new { Guid = "C-1001" }))["RevolvingAccount"]["VirementPlusAvailability"]["Amount"];

        Assert.False((bool)tooMuch["Header"]["IsSuccess"]);
        Assert.True((bool)done["Header"]["IsSuccess"]);
        Assert.Equal(before - 200, after);
    }
}
