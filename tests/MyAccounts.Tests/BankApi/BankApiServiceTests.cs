/*
 * Calls the app's own TokenService and DashboardService directly, pointed through AppHost at the
 * BankApiServer fixture. The services are built after AppHost.Start, so the address they use is
 * the fixture's address. The dashboard request carries no credentials of its own and is made only
 * after a successful sign-in. The second test checks how a refused sign-in is reported back.
 */
using MyAccounts.Tests.Web;
using System.Net;
using TorviVex.Galrivo.App.MyAccounts.Model.Security;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.PrivateArea;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Web.PrivateArea;
using TorviVex.Galrivo.App.MyAccounts.Web.Security;

namespace MyAccounts.Tests.BankApi;

/// <summary>The app's own TokenService and DashboardService against the BankApi.</summary>
[Collection("App")]
public class BankApiServiceTests(BankApiServer server) : IClassFixture<BankApiServer>
{
    [Fact]
    public async Task SignIn_ThroughTokenService_OpensTheDashboardThroughDashboardService()
    {
        // Must run before any service is constructed so the services pick up this server's
        // address.
        AppHost.Start(server.BaseAddress.ToString());

        var signIn = await new TokenService().GetTokenAsync(new GetTokenRequest { Username = "123456789", Password = "24681" });
        var dashboard = await new DashboardService().GetDashboardAsync(new GetDashboardRequest());

        Assert.Equal(LoginStatus.Successful, signIn.LoginStatus);
        Assert.True(dashboard.Header.IsSuccess);
        Assert.Equal("Camille", dashboard.Customer.FirstName);
        // The type codes come in the order the server returns them, and a repeated code such as
        // RCP is a separate contract.
        Assert.Equal(["RCD", "RCP", "PP", "GMP", "FP", "PP", "RCD", "RCP", "CCA", "RCP", "RCP", "RCP", "RCP"], dashboard.DashboardContracts.Select(c => c.Contract.TypeCode));
    }

    [Fact]
    public async Task WrongCode_IsRefusedAsTheSignInPageReadsIt()
    {
        AppHost.Start(server.BaseAddress.ToString());

        var refusal = await new TokenService().GetTokenAsync(new GetTokenRequest { Username = "123456789", Password = "000000" });

        Assert.False(refusal.Header.IsSuccess);
        Assert.Equal(LoginStatus.Failed, refusal.LoginStatus);
        // A wrong code is reported as 400 with "invalid_grant", the OAuth 2.0 error for rejected
        // credentials, and LoginStatus is Failed.
        Assert.Equal(HttpStatusCode.BadRequest, refusal.Header.ResponseCode);
        Assert.Equal("invalid_grant", refusal.Header.ResponseMessage);
    }
}
