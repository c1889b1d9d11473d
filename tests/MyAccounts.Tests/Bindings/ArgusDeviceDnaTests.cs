using Android.Runtime;
using BravaVia.Bellevo.Argus.Android.Ddna;
using Org.Json;
using TorviVex.Galrivo.App.MyAccounts.Droid.Services.Security;

namespace MyAccounts.Tests.Bindings;

// The app joins the Argus device-DNA binding through CollectDeviceDNA and its SDK callback.
public class ArgusDeviceDnaTests
{
    [Fact]
    public void StartDeviceDNACollection_WithoutAnSdkClient_SwallowsTheFailureAndNeverCallsBack()
    {
        bool called = false;

        new CollectDeviceDNA().StartDeviceDNACollection(_ => called = true);

        Assert.False(called);
    }

    [Fact]
    public void FinishDeviceDNACollection_PassesTheDeviceDnaText_AndNullOnAnSdkError()
    {
        string received = "none";
        var callback = new CSArgusMobileClientCallback(payload => received = payload);
        // Objects as the SDK hands them over: wrappers made from their Java handles.
        var deviceDNA = Java.Lang.Object.GetObject<JSONObject>(new IntPtr(0x7F000001), JniHandleOwnership.DoNotTransfer);
        var error = Java.Lang.Object.GetObject<ArgusMobileSDKError>(new IntPtr(0x7F000002), JniHandleOwnership.DoNotTransfer);

        callback.FinishDeviceDNACollection(deviceDNA, null);
        Assert.Equal(deviceDNA.ToString(), received);

        callback.FinishDeviceDNACollection(deviceDNA, error);
        Assert.Null(received);
    }
}
