using TorviVex.Galrivo.App.MyAccounts.Views.Home;

namespace MyAccounts.Jobs.Tests;

[Collection("Started app")]
public class MoneyTests(StartedApp app)
{
    /// <summary>The dashboard once its "I need money" block has loaded (the first sign-in's card
    /// document popup closed by its button).</summary>
    async Task<string> DashboardWithNeedMoney()
    {
        for (var i = 0; i < 50; i++)
        {
            var page = await app.Dashboard();
            if (AndroidHost.Screen.Current() is TorviVex.Galrivo.App.MyAccounts.Droid.Views.Shared.Popups.DocumentPopup)
                await app.Do("tap Label Card Pop In Card Button");
            else if (page.Contains("J'ai besoin d'argent"))
                return page;
            await Task.Delay(200);
        }
        return await app.Dashboard();
    }

    /// <summary>The page shown once it reads <paramref name="text"/> (the app loads in the background).</summary>
    static async Task<string> Shown(string text)
    {
        for (var i = 0; i < 50 && !Plain(AndroidHost.Screen.Describe()).Contains(text); i++)
            await Task.Delay(200);
        return AndroidHost.Screen.Describe();
    }

    /// <summary>French amounts group thousands with a narrow no-break space; read as a space.</summary>
    static string Plain(string text) => text.Replace('\u202F', ' ').Replace('\u00A0', ' ');

    [Fact]
    public async Task I_need_money_advance_amount_chosen_simulated_from_the_seeded_rate_registered_and_taken_from_the_availability()
    {
        await DashboardWithNeedMoney();

        await app.Do("tap J'ai besoin d'argent", "tap Commencer");
        // 2 500 € (the top of the offer) less 20 slices of 50 €.
        await app.Do(Enumerable.Repeat("tap picto_btn_minuscircle.png", 20).ToArray());
        var choice = Plain(await app.Do("tap Button Continue"));
        Assert.Contains("Vous demandez 1 500,00 €", choice);
        // One month at the offer's 19.8 %: 1 500 × (1 + 0.198 / 12).
        Assert.Contains("Remboursée en une fois : 1 524,75 €", choice);

        var detail = Plain(await app.Do("tap Avance d'argent", "tap Continuer", "tap Voir le détail"));
        Assert.Contains("1 524,75 €", detail);
        await app.Do("tap Confirmer");
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.AA.Step3>(AndroidHost.Screen.Current());

        await app.Do("tap Fermer");
        Assert.IsType<Dashboard>(AndroidHost.Screen.Current());
        // The dashboard reads the account again: 2 500 € available before, 1 000 € now.
        Assert.Contains("1 000,", Plain(await Shown("1 000,")));
    }
}
