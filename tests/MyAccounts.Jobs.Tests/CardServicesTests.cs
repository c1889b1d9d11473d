using AndroidHost;

namespace MyAccounts.Jobs.Tests;

/// <summary>The card services of the options beside those of CardsTests: the 3-D Secure phone change
/// (the Galrivo card contract's Classic card) and unblocking, and the LyfPay enrolment (the Platinum
/// card contract's card, whose 3-D Secure is seeded blocked). The 3-D Secure services are offered to a
/// device without strong authentication: signed in under the identifier exempt from it.</summary>
[Collection("Started app")]
public class CardServicesTests(StartedApp app)
{
    [Fact]
    public async Task Changing_a_cards_3D_Secure_phone_with_the_code_sent_to_the_new_number_is_confirmed()
    {
        await SignInTests.OnDashboard(app, StartedApp.UnenrolledIdentifier, StartedApp.UnenrolledCode);
        var cards = await app.Do("tap Carte Galrivo", "tap tabbedmenu_options", "tap 3 DS Label Title");
        Assert.Contains("Label Normal", cards);

        await app.Do("tap Button Change Phone", "type entry 0698765432", "tap Button Continue");
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.Account.ThreeDSecure.ChangePhoneNumber.Step2>(Screen.Current());
        await app.Do("type entry 12345", "tap Button Continue");

        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.Account.ThreeDSecure.ChangePhoneNumber.Step3>(Screen.Current());
    }

    [Fact]
    public async Task Unblocking_a_cards_3D_Secure_with_the_code_sent_by_SMS_shows_it_normal_again()
    {
        await SignInTests.OnDashboard(app, StartedApp.UnenrolledIdentifier, StartedApp.UnenrolledCode);
        Assert.Contains("Label Blocked", await app.Do("tap Carte Platinum", "tap tabbedmenu_options", "tap 3 DS Label Title"));

        // Two wrong codes are refused on the page; the third ends the code sent, and a new one is asked.
        await app.Do("tap Button Unblock", "tap Button Continue");
        for (var wrong = 0; wrong < 2; wrong++)
        {
            Assert.Contains("Wrong Value Popup Label Information", await app.Do("type entry 54321", "tap Button Continue"));
            await app.Do("tap OK");
        }
        await app.Do("type entry 54321", "tap Button Continue");
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.Account.ThreeDSecure.Unblock.ErrorAttemptMaximumReached>(Screen.Current());
        await app.Do("tap Button Resend Security Code");
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.Account.ThreeDSecure.Unblock.Step2>(Screen.Current());

        var done = await app.Do("type entry 12345", "tap Button Continue");
        Assert.Contains("Les paiements en ligne de votre carte **** 7720 sont débloqués.", done);

        await SignInTests.OnDashboard(app, StartedApp.UnenrolledIdentifier, StartedApp.UnenrolledCode);
        var after = await app.Do("tap Carte Platinum", "tap tabbedmenu_options", "tap 3 DS Label Title");
        Assert.Contains("Label Normal", after);
        Assert.DoesNotContain("Label Blocked", after);
    }

    [Fact]
    public async Task Enrolling_a_card_in_LyfPay_after_reviewing_the_customers_data_ends_on_its_confirmation()
    {
        await SignInTests.OnDashboard(app);
        var review = await app.Do("tap Carte Platinum", "tap tabbedmenu_options", "tap LyfPay", "tap Button Register", "tap switch", "tap Button Continue");

        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.Account.LyfPay.Step2>(Screen.Current());
        Assert.Contains("Camille DURAND", review);
        Assert.Contains("21/03/1984", review);
        Assert.Contains("Carte Platinum **** 7720", review);
        Assert.Contains("31/01/2029", review);
        await app.Do("tap Valider");

        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.Account.LyfPay.Step3>(Screen.Current());
        await AccountsTests.OnDashboard(app);
        Assert.DoesNotContain("LyfPay", await app.Do("tap Carte Platinum", "tap tabbedmenu_options"));
    }
}
