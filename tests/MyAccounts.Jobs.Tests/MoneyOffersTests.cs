using AndroidHost;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail;
using TorviVex.Galrivo.App.MyAccounts.Views.Login;

namespace MyAccounts.Jobs.Tests;

/// <summary>The money offers that a contract's banner, its transfer link or its "J'ai besoin d'argent" opens,
/// each run to its registration on a contract that no other test reads: the cash advance on Carte Essentielle,
/// Virement+ and the transfer in several times on Carte Horizon, the transfer of available and what the card
/// contract's customer needs (its deferred card payments to credit, or a Virement+) on Carte Galrivo.</summary>
[Collection("Started app")]
public class MoneyOffersTests(StartedApp app)
{
    /// <summary>The contract's detail, opened from the dashboard.</summary>
    async Task<string> Detail(string contract)
    {
        await AccountsTests.OnDashboard(app);
        var detail = Plain(await app.Do($"tap {contract}"));
        Assert.IsType<Detail>(Screen.Current());
        return detail;
    }

    /// <summary>French amounts group thousands with a narrow no-break space; read as a space.</summary>
    static string Plain(string text) => text.Replace('\u202F', ' ').Replace('\u00A0', ' ');

    /// <summary>The whole euros that a revolving account's detail shows under <paramref name="label"/> ("1 100," "00" "€").</summary>
    static int Amount(string detail, string label)
    {
        var lines = detail.Split('\n').Select(l => l.Trim()).ToList();
        return int.Parse(lines[lines.IndexOf(label) + 1].TrimEnd(',').Replace(" ", ""));
    }

    static string[] Taps(string what, int times) => Enumerable.Repeat($"tap {what}", times).ToArray();

    [Fact]
    public async Task Cash_advance_from_its_banner_on_the_withdrawals_registered_and_taken_from_the_transfer_availability()
    {
        var available = Amount(await Detail("Carte Essentielle"), "Disponible virement");

        await app.Do("tap Demander une avance", "tap Button Make Demand");
        // 1 000 € (the top of the offer) less 13 slices of 50 €, repaid in one month at 19.8 %.
        await app.Do(Taps("picto_btn_minuscircle", 13));
        var summary = Plain(await app.Do("tap Continuer"));
        Assert.Contains("350,00 €", summary);
        Assert.Contains("5,78 €", summary);
        // The repayment's heading, then its one installment: amount and due date.
        Assert.Contains($"Label Reinboursement\n  355,78 €\n  Label Deadline : {DateTime.Today.AddMonths(1):dd/MM/yyyy}\n", summary);

        await app.Do("tap Button Validate");
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.Account.CashAdvance.Step3>(Screen.Current());
        var detail = Plain(await app.Do("tap Button Back To Account"));
        Assert.Equal(available - 350, Amount(detail, "Disponible virement"));
        Assert.Contains("355,78 €", detail);
    }

    [Fact]
    public async Task Virement_plus_from_its_banner_regular_offer_chosen_amount_and_monthly_payment_simulated_registered()
    {
        var available = Amount(await Detail("Carte Horizon"), "Disponible virement");

        await app.Do("tap Demander un Virement+");
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferPlus.StepOffer>(Screen.Current());
        await app.Do("tap Label VNFStandard Offer", "tap Button Continue");
        // 2 000 € less 15 slices of 100 €; the monthly payment is simulated for the amount.
        Assert.Contains("500  €", Plain(await app.Do(Taps("picto_btn_minuscircle", 15))));
        // (the simulation comes a second after the last tap)
        for (var i = 0; i < 50 && !Plain(Screen.Describe()).Contains("24  €"); i++)
            await Task.Delay(200);

        var step2 = Plain(await app.Do("tap Button Continue"));
        Assert.Contains("500,00 €", step2);
        Assert.Contains("24,00 €", step2);
        Assert.Contains("Votre demande de Virement+ est enregistrée", await app.Do("tap Button Validate"));
        Assert.IsType<GenericSuccessV2>(Screen.Current());

        await AccountsTests.OnDashboard(app);
        Assert.Equal(available - 500, Amount(Plain(await app.Do("tap Carte Horizon")), "Disponible virement"));
    }

    [Fact]
    public async Task Virement_plus_from_its_banner_classic_offer_chosen_amount_and_duration_registered()
    {
        var available = Amount(await Detail("Carte Horizon"), "Disponible virement");

        await app.Do("tap Demander un Virement+");
        // The transfer in several times: its validity date (none) and its rate (0 %).
        await app.Do("tap Label VNFClassic Offer : , 0", "tap Button Continue");
        // The duration lengthened first (the page's second +), before the amount is touched.
        var plus = Screen.OnUiThread(() => Screen.Visible(Screen.Current()).OfType<Microsoft.Maui.Controls.Image>()
            .Where(i => i.Source is Microsoft.Maui.Controls.FileImageSource { File: "picto_btn_pluscircle.png" })
            .ElementAt(1).GestureRecognizers.OfType<Microsoft.Maui.Controls.TapGestureRecognizer>().Single());
        Screen.OnUiThread(() => { plus.Command.Execute(plus.CommandParameter); return true; });
        // 1 500 € less 9 slices of 100 €; the durations are listed for the amount a second after the last tap.
        await app.Do(Taps("picto_btn_minuscircle", 9));
        for (var i = 0; i < 50 && !Screen.Describe().Contains("10 mois"); i++)
            await Task.Delay(200);

        var step2 = Plain(await app.Do("type MonthlyAmountPicker 6 mois", "tap Button Continue"));
        Assert.Contains("Label Repayment Value : 6", step2);
        Assert.Contains("600,00 €", step2);
        Assert.Contains("100,00 €", step2);
        Assert.Contains("Votre demande de Virement+ est enregistrée", await app.Do("tap Button Validate"));

        await AccountsTests.OnDashboard(app);
        Assert.Equal(available - 600, Amount(Plain(await app.Do("tap Carte Horizon")), "Disponible virement"));
    }

    [Fact]
    public async Task Transfer_of_available_from_the_card_contract_to_the_transfer_availability_registered()
    {
        var before = await Detail("Carte Galrivo");
        var (transfer, payment) = (Amount(before, "Disponible virement"), Amount(before, "Disponible paiement"));

        await app.Do("tap Moduler mon disponible", "tap Label Increase", "tap Button Continue", "tap Button Continue");
        // 500 € (the top of the offer) less two slices of 50 €.
        var summary = Plain(await app.Do(Taps("picto_btn_minuscircle", 2).Append("tap Button Continue").ToArray()));
        Assert.Contains("400,00 €", summary);

        Assert.Contains("Votre transfert de disponible est enregistré", await app.Do("tap Button Validate"));
        var after = Plain(await app.Do("tap Retour à mon compte"));
        Assert.Equal(transfer + 400, Amount(after, "Disponible virement"));
        Assert.Equal(payment - 400, Amount(after, "Disponible paiement"));
    }

    /// <summary>"J'ai besoin d'argent" from the contract's detail, to the first step of the offer it routes to.</summary>
    async Task<string> INeedMoney(string contract)
    {
        await Detail(contract);
        await app.Do("tap J'ai besoin d'argent");
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.General.IntroView>(Screen.Current());
        return Plain(await app.Do("tap Commencer"));
    }

    [Fact]
    public async Task I_need_money_on_the_card_contract_asks_what_is_needed_and_moves_deferred_card_payments_to_credit()
    {
        var available = Amount(await Detail("Carte Galrivo"), "Disponible virement");

        var choice = await INeedMoney("Carte Galrivo");
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.WhatDoYouNeed.StepChoice>(Screen.Current());
        // The card payments waiting for their deferred debit.
        Assert.Contains("200,00 €", choice);

        await app.Do("tap Label Choice TCC Title V2 1", "tap Button Continue");
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.TCC.Step0>(Screen.Current());
        // 500 € less two slices of 50 €, over the shortest duration (3 months).
        await app.Do(Taps("picto_btn_minuscircle", 2));
        await app.Do("tap Button Continue", "tap INeed Money TCCStep1 Button Continue");
        var summary = Plain(await app.Do("tap Button View Simulation V2"));
        Assert.Contains("400,00 €", summary);
        // The recap is the duration's own plan, its monthly payment the one the bank registers below.
        Assert.Contains("Durée\n  3 Label Months", summary);
        Assert.Contains("Label Payment Of\n  137,76 €", summary);
        Assert.Contains("Confirmer", summary);

        Assert.Contains("Votre demande de transfert en crédit est enregistrée", await app.Do("tap Confirmer"));
        await AccountsTests.OnDashboard(app);
        var detail = Plain(await app.Do("tap Carte Galrivo"));
        Assert.Equal(available - 400, Amount(detail, "Disponible virement"));
        Assert.Contains("400,00 € remboursés en 3 mois", detail);
        // Its next installment, in a month.
        Assert.Contains($"Prochaine mensualité le {DateTime.Today.AddMonths(1):dd/MM/yyyy}\n  137,76 €", detail);
    }

    [Fact]
    public async Task I_need_money_on_the_card_contract_asks_what_is_needed_and_registers_a_virement_plus_of_its_regular_offer()
    {
        var available = Amount(await Detail("Carte Galrivo"), "Disponible virement");

        await INeedMoney("Carte Galrivo");
        await app.Do("tap Label Choice Other Title V2 1", "tap Button Continue");
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.VPlus.Step0>(Screen.Current());
        // 1 100 € (the top of the regular offer) less 12 slices of 50 €.
        await app.Do(Taps("picto_btn_minuscircle", 12));
        await app.Do("tap Button Continue", "tap Button Continue");
        var summary = Plain(await app.Do("tap Button View Simulation V2"));
        Assert.Contains("500,00 €", summary);

        Assert.Contains("Votre demande de virement est enregistrée", await app.Do("tap Button Confirm V2"));
        await AccountsTests.OnDashboard(app);
        Assert.Equal(available - 500, Amount(Plain(await app.Do("tap Carte Galrivo")), "Disponible virement"));
    }

    [Fact]
    public async Task I_need_money_on_an_account_offering_only_an_advance_registers_the_advance()
    {
        var available = Amount(await Detail("Carte Essentielle"), "Disponible virement");

        await INeedMoney("Carte Essentielle");
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.AA.Step0>(Screen.Current());
        // 1 000 € less 14 slices of 50 €, repaid in one month at 19.8 %.
        await app.Do(Taps("picto_btn_minuscircle", 14));
        await app.Do("tap Button Continue");
        var summary = Plain(await app.Do("tap Voir le détail"));
        Assert.Contains("300,00 €", summary);
        Assert.Contains("304,95 €", summary);

        Assert.Contains("Votre demande d'avance est enregistrée", await app.Do("tap Confirmer"));
        await AccountsTests.OnDashboard(app);
        Assert.Equal(available - 300, Amount(Plain(await app.Do("tap Carte Essentielle")), "Disponible virement"));
    }

    [Fact]
    public async Task I_need_money_on_an_account_offering_transfers_registers_a_transfer_in_several_times()
    {
        var available = Amount(await Detail("Carte Horizon"), "Disponible virement");

        await INeedMoney("Carte Horizon");
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.VNF.Step0>(Screen.Current());
        // 1 500 € less 7 slices of 100 €, free over 3 to 10 months: 6 at first (the middle), three fewer.
        await app.Do(Taps("picto_btn_minuscircle", 7));
        Assert.Contains("6 mois", await app.Do("tap Button Continue"));
        Assert.Contains("3 mois", await app.Do(Taps("picto_btn_minuscircle", 3)));
        var simulation = Plain(await app.Do("tap Continuer", "tap Voir la simulation"));
        Assert.Contains("800,00 €", simulation);
        Assert.Contains("266,67 €", simulation);

        Assert.Contains("Votre demande de virement est enregistrée", await app.Do("tap Confirmer"));
        await AccountsTests.OnDashboard(app);
        var detail = Plain(await app.Do("tap Carte Horizon"));
        Assert.Equal(available - 800, Amount(detail, "Disponible virement"));
        // Its amount, duration and next monthly payment, in a month.
        Assert.Contains("800,00 € remboursés en 3 mois", detail);
        Assert.Contains(DateTime.Today.AddMonths(1).ToString("dd/MM/yyyy") + "\n  266,67  €", detail);
    }
}
