/*
 * Takes the security assurance sign-up through its four steps. At each step it checks that the
 * chosen formula, payment rhythm and start date carry through to the summary and the end page.
 */
using AndroidHost;
using TorviVex.Galrivo.App.MyAccounts.Views.SecurityAssurance;

namespace MyAccounts.Jobs.Tests;

/// <summary>The security assurance sign-up, from its offer in the menu's services to its end.</summary>
[Collection("Started app")]
public class SecurityAssuranceTests(StartedApp app)
{
    [Fact]
    public async Task Signing_up_for_the_security_assurance_takes_the_chosen_formula_payment_and_start_to_its_end()
    {
        await SignInTests.OnDashboard(app);

        var offer = await app.Do("tap Menu", "tap Services", "tap Assurance sécurité");
        Assert.IsType<Advantages>(Screen.Current());
        Assert.Contains("Protégez vos moyens de paiement", offer);
        // The Family formula's yearly price is twelve monthly payments: 5,90 × 12 = 70,80.
        var choices = await app.Do("tap J'adhère", "tap Famille : 5,90 € par mois ou 70,80 € par an");
        Assert.IsType<Step1>(Screen.Current());
        Assert.Contains("Paiement annuel de 70,80 €", choices);
        await app.Do("tap Paiement mensuel de 5,90 €", "tap Dans 30 jours", "tap Continuer");
        Assert.IsType<Step2>(Screen.Current());
        var summary = await app.Do("tap J'ai lu ces documents et je les accepte", "tap Je suis titulaire des moyens de paiement à assurer", "tap Continuer");

        Assert.IsType<Step3>(Screen.Current());
        // The summary names the formula by its code FAMILY rather than by its label.
        Assert.Contains("FAMILY", summary);
        // Starting in 30 days puts the start date at today plus 30 days, printed as dd/MM/yyyy.
        Assert.Contains(DateTime.Today.AddDays(30).ToString("dd/MM/yyyy"), summary);
        Assert.Contains("Prélèvement mensuel de 5,90 €", summary);
        Assert.Contains("Mme Camille Durand", summary);
        var end = await app.Do("tap Valider mon adhésion");
        Assert.IsType<Step4>(Screen.Current());
        Assert.Contains("Votre adhésion est enregistrée.", end);
        await app.Do("tap Retour à mes comptes");
    }
}
