using AndroidHost;
using TorviVex.Galrivo.App.MyAccounts.Views.FaireOpposition;

namespace MyAccounts.Jobs.Tests;

[Collection("Started app")]
public class CardsTests(StartedApp app)
{
    static bool documentsPopupClosed;

    /// <summary>On the dashboard, with the card documents popup that the first dashboard of an install
    /// shows (once its cards are loaded) closed.</summary>
    async Task Dashboard()
    {
        await app.Dashboard();
        for (var i = 0; i < 40 && !documentsPopupClosed && Screen.Current() is not Mopups.Pages.PopupPage; i++)
            await Task.Delay(200);
        while (Screen.Current() is Mopups.Pages.PopupPage)
            await app.Do("back");
        documentsPopupClosed = true;
    }

    [Fact]
    public async Task A_stop_order_on_a_lost_card_from_the_menu_is_registered_and_the_card_is_no_longer_offered()
    {
        await Dashboard();

        await app.Do("tap Menu", "tap Services", "tap Faire opposition", "tap Mettre ma carte en opposition");
        var cards = await app.Do("tap Carte Gold", "tap Button Continue", "type DatePicker 21/03/1984", "tap Button Continue");
        var done = await app.Do("tap Label Lost", "tap Label No", "tap Button Continue", "tap Ok");

        Assert.IsType<Step4>(Screen.Current());
        Assert.Matches(@"SO-\w{8}", done);
        await Dashboard();
        var after = await app.Do("tap Menu", "tap Services", "tap Faire opposition", "tap Mettre ma carte en opposition");
        Assert.Contains("**** 4412", after);
        Assert.DoesNotContain("**** 9031", after);
    }
}
