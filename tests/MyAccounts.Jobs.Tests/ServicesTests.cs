using AndroidHost;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;

namespace MyAccounts.Jobs.Tests;

[Collection("Started app")]
public class ServicesTests(StartedApp app)
{
    /// <summary>On the dashboard; the card's terms popup that the first sign-in brings up a moment
    /// later is answered as a person would.</summary>
    async Task Dashboard()
    {
        await app.Dashboard();
        for (var i = 0; i < 15 && Screen.Current() is not TorviVex.Galrivo.App.MyAccounts.Droid.Views.Shared.Popups.DocumentPopup; i++)
            await Task.Delay(200);
        if (Screen.Current() is TorviVex.Galrivo.App.MyAccounts.Droid.Views.Shared.Popups.DocumentPopup popup)
            await app.Do($"tap {((TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups.VMDocumentPopup)popup.BindingContext).OkButtonText}");
    }

    [Fact]
    public async Task Purchase_guarantee_from_the_menu_shows_the_offer_and_joining_opens_the_banks_subscription_page()
    {
        await Dashboard();

        var offer = await app.Do("tap Menu", "tap Services", "tap Garantie achats");
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.PurchaseGuarantee.Advantages>(Screen.Current());
        Assert.Contains("Choisissez votre formule", offer);
        Assert.Contains("3,50", offer);

        await app.Do("tap J'adhère");
        var web = Assert.IsType<WebViewPage>(Screen.Current());
        Assert.Contains("garantie-achats?person=P000123", ((VMWebViewPage)web.BindingContext).Source);
    }

    [Fact]
    public async Task Security_assurance_from_its_dashboard_card_shows_the_contracts_formula_fees_and_dates()
    {
        await Dashboard();

        var detail = await app.Do("tap Assurance sécurité");
        Assert.IsType<TorviVex.Galrivo.App.MyAccounts.Views.SecurityAssurance.Detail>(Screen.Current());
        Assert.Contains("Assurance sécurité moyens de paiement", detail);
        Assert.Contains("Prélèvement mensuel de 3,50 €", detail);
        Assert.Contains("42,00 €", detail);
        Assert.Contains("15 mars", detail);
    }
}
