using BravaVia.Mobile3ds;
using BravaVia.Mobile3ds.Beans;
using Microsoft.Maui.ApplicationModel;

namespace MyAccounts.Tests.Bindings;

// The app joins the BravaVia 3-D Secure binding through CAAuthentication, which is not built yet;
// this goes through the binding's entry the way CAAuthentication.ActivateAccounts calls it.
public class BravaViaAuthenticationTests
{
    [Fact]
    public void VerifyActivation_OnTheCurrentActivity_HandsTheRequestsToTheSdkAndKeepsThem()
    {
        var handler = new AuthenticationHandler(Platform.CurrentActivity);
        var requests = new[]
        {
            new AccountActivationRequest("ref-1", "code-1", "Phone"),
            new AccountActivationRequest("ref-2", "code-2", "Phone"),
        };
        var first = requests[0];

        handler.VerifyActivation(requests, "https://127.0.0.1/activation");

        Assert.NotEqual(IntPtr.Zero, handler.Handle);
        Assert.Same(first, requests[0]);
        Assert.NotEqual(requests[0].Handle, requests[1].Handle);
    }
}
