/*
 * UI tests of card services: a stop order, locking, 3-D Secure enrolment and contactless payment.
 * They share one StartedApp with the other classes of the "Started app" collection. Each test
 * begins at Dashboard, which signs in through SignInTests.OnDashboard, by default with
 * StartedApp's identifier and code. It then drives screens with text commands and checks the text
 * Do returns or Screen.Describe gives. The change a test makes is checked by coming back through
 * Dashboard and reopening the screen, so each check relies on the state still being there after
 * that second pass.
 */
using AndroidHost;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.Options;
using TorviVex.Galrivo.App.MyAccounts.Views.FaireOpposition;

namespace MyAccounts.Jobs.Tests;

[Collection("Started app")]
public class CardsTests(StartedApp app)
{
    /// <summary>On the dashboard, with the card documents popup that the first dashboard of an identifier
    /// shows (once its cards are loaded) closed.</summary>
    Task Dashboard(string identifier = StartedApp.Identifier, string code = StartedApp.Code) => SignInTests.OnDashboard(app, identifier, code);

    [Fact]
    public async Task A_stop_order_on_a_lost_card_from_the_menu_is_registered_and_the_card_is_no_longer_offered()
    {
        await Dashboard();

        await app.Do("tap Menu", "tap Services", "tap Faire opposition", "tap Mettre ma carte en opposition");
        // The Gold card is chosen, then a date is typed in day/month/year form into the date
        // picker before continuing.
        var cards = await app.Do("tap Carte Gold", "tap Button Continue", "type DatePicker 21/03/1984", "tap Button Continue");
        // Lost is picked as the reason and No as the answer to the follow-up question. Ok confirms
        // the request.
        var done = await app.Do("tap Label Lost", "tap Label No", "tap Button Continue", "tap Ok");

        Assert.IsType<Step4>(Screen.Current());
        // The pattern is not anchored, so a reference such as SO-AB12CD34 passes anywhere in the
        // confirmation text.
        Assert.Matches(@"SO-\w{8}", done);
        // From the menu there is no current contract to go back to: the dashboard.
        await app.Do("tap Button Back To Account");
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.Home.Dashboard>(Screen.Current());
        // The list is reopened from a fresh dashboard. The card ending 4412 must still be offered,
        // while the one ending 9031 must be gone.
        await Dashboard();
        var after = await app.Do("tap Menu", "tap Services", "tap Faire opposition", "tap Mettre ma carte en opposition");
        Assert.Contains("**** 4412", after);
        Assert.DoesNotContain("**** 9031", after);
    }

    /// <summary>The card options of the card contract, from its account detail.</summary>
    Task<string> Options() => app.Do("tap Carte Galrivo", "tap tabbedmenu_options");

    [Fact]
    public async Task Locking_the_active_card_from_its_options_turns_the_lock_option_into_unlock()
    {
        await Dashboard();
        var before = await Options();
        Assert.Contains("Lock Card Label Title", before);

        await app.Do("tap Lock Card Label Title");
        // Before confirming, the lock screen must name the card being locked.
        Assert.Contains("Carte Classic", Screen.Describe());
        await app.Do("tap Button Lock Card");
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.Num.LockUnlock.Step2>(Screen.Current());
        var after = await app.Do("tap Button Finish");

        Assert.IsType<Options>(Screen.Current());
        Assert.Contains("Unlock Card Label Title", after);
        // "Unlock Card Label Title" itself contains "Lock Card Label Title", so the unlock label
        // is blanked out first. Otherwise the option being replaced would still seem present.
        Assert.DoesNotContain("Lock Card Label Title", after.Replace("Unlock Card Label Title", ""));
    }

    [Fact]
    public async Task Enrolling_a_card_in_3D_Secure_with_the_code_sent_by_SMS_leaves_no_card_to_enrol()
    {
        // Offered to a device without strong authentication: signed in under the identifier exempt from it.
        await Dashboard(StartedApp.UnenrolledIdentifier, StartedApp.UnenrolledCode);
        Assert.Contains("3 DS Label Description Enrollment", await Options());

        await app.Do("tap 3 DS Label Title", "tap Button Secure Card", "tap Button Continue");
        // The number the SMS code goes to is shown masked, keeping only its first two and last two
        // digits.
        Assert.Contains("06******78", Screen.Describe());
        // A wrong code, 54321, must bring up the wrong-value popup. After Ok clears it, 12345 is
        // accepted and leads to the last enrolment step.
        Assert.Contains("Wrong Value Popup Label Information", await app.Do("tap Button Continue", "type entry 54321", "tap Button Continue"));
        await app.Do("tap Ok", "type entry 12345", "tap Button Continue");
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.Account.ThreeDSecureEnrolment.Step4>(Screen.Current());

        // Signing in again under the same identifier and reopening the options checks that the
        // enrolment was kept, since the enrolment description is no longer offered.
        await Dashboard(StartedApp.UnenrolledIdentifier, StartedApp.UnenrolledCode);
        var after = await Options();
        Assert.DoesNotContain("3 DS Label Description Enrollment", after);
    }

    [Fact]
    public async Task Turning_on_contactless_payment_for_a_card_is_kept_by_the_bank()
    {
        await Dashboard();
        await Options();

        var before = await app.Do("tap Contactless Label Title");
        Assert.Contains("Paiement sans contact désactivé", before);
        // Tapping the Gold card on the contactless screen turns the payment on. Back then leaves
        // the screen, so reopening it shows the setting as it was stored, no longer disabled.
        await app.Do("tap Carte Gold", "back");
        var after = await app.Do("tap Contactless Label Title");

        Assert.DoesNotContain("Paiement sans contact désactivé", after);
    }
}
