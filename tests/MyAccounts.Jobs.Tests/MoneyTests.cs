using TorviVex.Galrivo.App.MyAccounts.Views.Home;

namespace MyAccounts.Jobs.Tests;

[Collection("Started app")]
public class MoneyTests(StartedApp app)
{
    /// <summary>The dashboard once its "I need money" block has loaded (the first sign-in's card
    /// document popup closed).</summary>
    async Task<string> DashboardWithNeedMoney()
    {
        for (var i = 0; i < 50; i++)
        {
            var page = await app.Dashboard();
            if (AndroidHost.Screen.Current() is TorviVex.Galrivo.App.MyAccounts.Droid.Views.Shared.Popups.DocumentPopup)
                await app.Do("tap picto_gry_close");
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

    /// <summary>The Accord libre account's available amount on the dashboard (its second amount, after the
    /// monthly payment), in whole euros.</summary>
    static int Available(string dashboard)
    {
        var lines = dashboard.Split('\n').Select(l => l.Trim()).SkipWhile(l => l != "Accord libre").Where(l => l.EndsWith(','));
        return int.Parse(lines.ElementAt(1).TrimEnd(',').Replace(" ", ""));
    }

    /// <summary>The dashboard reloaded after a request, once its available amount differs from <paramref name="before"/>.</summary>
    static async Task<int> AvailableAfter(int before)
    {
        for (var i = 0; i < 50; i++)
        {
            var now = Plain(AndroidHost.Screen.Describe());
            if (now.Contains("Accord libre") && Available(now) != before)
                return Available(now);
            await Task.Delay(200);
        }
        return before;
    }

    [Fact]
    public async Task I_need_money_advance_amount_chosen_simulated_from_the_seeded_rate_registered_and_taken_from_the_availability()
    {
        var available = Available(Plain(await DashboardWithNeedMoney()));

        await app.Do("tap J'ai besoin d'argent", "tap Commencer");
        // 2 500 € (the top of the offer) less 30 slices of 50 €.
        await app.Do(Enumerable.Repeat("tap picto_btn_minuscircle", 30).ToArray());
        var choice = Plain(await app.Do("tap Button Continue"));
        Assert.Contains("Vous demandez 1 000,00 €", choice);
        // One month at the offer's 19.8 %: 1 000 × (1 + 0.198 / 12).
        Assert.Contains("Remboursée en une fois : 1 016,50 €", choice);

        var detail = Plain(await app.Do("tap Avance d'argent", "tap Continuer", "tap Voir le détail"));
        Assert.Contains("1 016,50 €", detail);
        await app.Do("tap Confirmer");
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.AA.Step3>(AndroidHost.Screen.Current());

        await app.Do("tap Fermer");
        Assert.IsType<Dashboard>(AndroidHost.Screen.Current());
        // The dashboard reads the account again: the advance is taken from the available amount.
        Assert.Equal(available - 1000, await AvailableAfter(available));
    }

    [Fact]
    public async Task I_need_money_transfer_in_several_times_duration_chosen_monthly_payments_from_the_seeded_offer_registered()
    {
        var available = Available(Plain(await DashboardWithNeedMoney()));

        await app.Do("tap J'ai besoin d'argent", "tap Commencer");
        // 2 500 € less 30 slices of 50 €.
        await app.Do(Enumerable.Repeat("tap picto_btn_minuscircle", 30).ToArray());
        var choice = Plain(await app.Do("tap Button Continue"));
        // The transfer in several times is free (0 %) over 3 to 10 months.
        Assert.Contains("De 100,00 € à 333,33 € par mois", choice);

        // Six months at first (the middle of 3 to 10), two fewer.
        var duration = await app.Do("tap Virement", "tap Continuer", "tap picto_btn_minuscircle", "tap picto_btn_minuscircle");
        Assert.Contains("4 mois", duration);
        var simulation = Plain(await app.Do("tap Continuer", "tap Voir la simulation"));
        Assert.Contains("4 mensualités de", simulation);
        Assert.Contains("250,00 €", simulation);

        await app.Do("tap Confirmer");
        Assert.Contains("Votre demande de virement est enregistrée", await app.Do());
        await app.Do("tap Fermer");
        Assert.Equal(available - 1000, await AvailableAfter(available));
    }

    /// <summary>From the dashboard to the first step of the transfer of cash payments to credit, offered
    /// under the operations list.</summary>
    async Task<int> TransferToCreditStep1()
    {
        var available = Available(Plain(await DashboardWithNeedMoney()));
        await Shown("Voir toutes mes opérations");
        await app.Do("tap Voir toutes mes opérations");
        await Shown("Transférer en crédit");
        await app.Do("tap Transférer en crédit", "tap Faire une demande");
        return available;
    }

    [Fact]
    public async Task Transfer_of_cash_payments_to_credit_amount_typed_simulated_over_twelve_months_registered()
    {
        var available = await TransferToCreditStep1();
        Assert.Contains("Entre 100,00 € et 1 000,00 €", Plain(await app.Do()));

        var simulation = Plain(await app.Do("type customTransferValueEntry 500", "tap Simuler"));
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferCC.Step2>(AndroidHost.Screen.Current());
        // 500 € over the offer's longest duration at 19.8 %: 12 payments of 46,27 €, 55,24 € of interest.
        Assert.Contains("12 mois", simulation);
        Assert.Contains("46,27 €", simulation);
        Assert.Contains("55,24 €", simulation);

        Assert.Contains("Votre demande de transfert est enregistrée", await app.Do("tap Valider"));
        await app.Do("tap Retour à mes comptes");
        Assert.Equal(available - 500, await AvailableAfter(available));
    }

    [Fact]
    public async Task Transfer_of_cash_payments_to_credit_refuses_an_amount_beyond_the_offer()
    {
        await TransferToCreditStep1();

        var refused = await app.Do("type customTransferValueEntry 5000", "tap Simuler");
        Assert.Contains("Montant hors des limites de l'offre", refused);
        await app.Do("tap picto_gry_close");
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferCC.Step1>(AndroidHost.Screen.Current());
    }
}
