/*
 * Checks CredentialService against a throwaway database. Values written by one service are read
 * back by a new service on the same database. The fingerprint password can be read only with the
 * key set at activation. Dropout processes are kept as one delimited string.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;

namespace MyAccounts.Tests.Services;

public class CredentialServiceTests
{
    [Fact]
    public void StoredValues_OutliveTheService()
    {
        var db = new TempDatabase();
        var first = new CredentialService(db);
        // With these arguments HasFingerprintBeenActivatedBefore reads back as true.
        first.UpdateCredentialSettings("user1", 2, "secret", false, true);
        // The consent string is read back as analytics true, adverts false and feedback true, in
        // that order.
        first.UpdateUserConsent("AT:1|APF:0|GFB:1");

        // A second service on the same database proves the values were stored, not held in memory.
        var again = new CredentialService(db);

        Assert.Equal(("user1", 2, "secret", true), (again.UserName, again.FingerprintActivationCounter, again.Password, again.HasFingerprintBeenActivatedBefore));
        Assert.Equal((true, false, true, true), (again.UserAgreementAnalytics, again.UserAgreementAdverts, again.UserAgreementFeedback, again.IsUserAgreementValid()));
    }

    [Fact]
    public async Task FingerprintPassword_OpensOnlyWithTheKeySetAtActivation()
    {
        var credentials = new CredentialService(new TempDatabase());
        credentials.SetKeyAfterFingerprintActivation();
        credentials.SavePasswordAfterFingerprintActivation("user1", "secret", 1);
        Assert.True(await credentials.CheckFingerprintValidity());
        Assert.Equal("secret", credentials.Password);

        // A fresh key leaves the saved password unreadable, so Password is null and the
        // fingerprint is no longer valid.
        credentials.SetKeyAfterFingerprintActivation();
        Assert.Null(credentials.Password);
        Assert.False(await credentials.CheckFingerprintValidity());
    }

    [Fact]
    public void DropoutProcesses_AreListedAndRemovedByScreenType()
    {
        var credentials = new CredentialService(new TempDatabase());
        credentials.CreateDropOutProcess("VPLUS", "120", new User { Id = "42" });
        credentials.CreateDropOutProcess("TCC", "50", new User { Id = "42" });
        // Each process is appended in creation order as "screen|value&"; for example, VPLUS 120
        // then TCC 50 gives "VPLUS|120&TCC|50&".
        Assert.Equal(("VPLUS|120&TCC|50&", "42"), (credentials.DropoutList, credentials.DropoutUserId));

        credentials.RemoveDropOutProcess("VPLUS");
        // Removal by screen type leaves the other process in place.
        Assert.Equal("TCC|50&", credentials.DropoutList);
        credentials.RemoveDropOutProcess("");
        // After removing with an empty screen type, no process is active, even though TCC was
        // still listed.
        Assert.False(credentials.HasActiveProcess);
    }
}
