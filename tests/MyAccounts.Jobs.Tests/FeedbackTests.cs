/*
 * Checks that the feedback entry in the Assistance menu appears only after the feedback cookie is
 * accepted. It then reads the outcome the form left in the app's service container.
 */
using MesComptes.Services.Dorroro;
using Microsoft.Extensions.DependencyInjection;
using MyApp = TorviVex.Galrivo.App.MyAccounts.App;

namespace MyAccounts.Jobs.Tests;

/// <summary>The feedback form (the Dorroro SDK), which the menus offer once the feedback cookies are
/// accepted.</summary>
[Collection("Started app")]
public class FeedbackTests(StartedApp app)
{
    [Fact]
    public async Task The_feedback_form_opened_from_the_assistance_menu_once_accepted_hands_its_outcome_to_the_app()
    {
        await AccountsTests.OnDashboard(app);
        await app.Do("tap Menu", "tap Se déconnecter", "tap Oui");
        // Signed out and before any consent, the Assistance menu has no feedback entry.
        Assert.DoesNotContain("Donner mon avis", await app.Do("tap Assistance"));

        await app.Do("back", "tap Informations légales", "tap Gestion des cookies", "tap Vous pouvez modifier vos choix à tout moment : Personnaliser", "tap Avis", "tap Valider mes choix");
        await app.Do("tap Assistance", "tap Donner mon avis");

        // The outcome is resolved from the MAUI service provider: the form reports success but no
        // answer sent.
        var form = MyApp.CurrentApp.Handler.MauiContext.Services.GetService<IXUFormCompletionResult>();
        Assert.Equal("DORRORO_FORM_ID", form.formId);
        Assert.True(form.isFormSucceeded);
        Assert.False(form.result.Sent);
        await app.Do("back");
    }
}
