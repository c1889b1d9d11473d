/*
 * Checks how the app starts and enters: its first page and its service registrations, sign-in to
 * the dashboard, and the back key closing the app. It also checks deep links that start the app
 * before sign-in. The link tests start the process again with Phone.Start, which leaves the app
 * signed out, then sign in through StartedApp.SignIn and close the popups with ClosePopups. Each
 * test relies on the shared StartedApp fixture.
 */
using Microsoft.Extensions.DependencyInjection;
using AndroidHost;
using TorviVex.Galrivo.App.MyAccounts.Views.Home;

namespace MyAccounts.Jobs.Tests;

[Collection("Started app")]
public class StartTests(StartedApp app)
{
    [Fact]
    public void MainApplication_starts_the_app_to_its_first_page_and_every_registered_service_resolves()
    {
        Assert.IsType<Home>(app.FirstPage);
        // Registered holds only the service types that RegisterAppServices added to a fresh
        // builder; each must resolve to a non-null service in the running app.
        Assert.All(app.Registered, type => Assert.NotNull(app.Application.Services.GetService(type)));
    }

    [Fact]
    public async Task Signing_in_with_the_identifier_and_access_code_shows_the_customers_dashboard()
    {
        // Signs in if needed, closes popups and pops back to the root, returning the dashboard's
        // text.
        var dashboard = await app.Dashboard();

        Assert.IsType<Dashboard>(AndroidHost.Screen.Current());
        Assert.Contains("Bonjour Camille", dashboard);
        Assert.Contains("Accord libre", dashboard);
        // The card contract's card: its payments' availability, then the date it is reset (until the
        // services' job passes the contract to deferred debit, which shows it as the other card contracts).
        Assert.Matches(@"\n  Carte Galrivo\n(  .*\n){4}  RCP Date Value Label : 01/01/2027\n", dashboard);
    }

    [Fact]
    public async Task Back_on_the_dashboard_closes_the_app()
    {
        await AccountsTests.OnDashboard(app);

        // Phone.Back reports what the back key did as text.
        Assert.Equal("the app closed", AndroidHost.Phone.Back());

        // Started again from its icon, for the next jobs.
        AndroidHost.Phone.Relaunch();
        // Settle lets the relaunched app finish starting before the next job runs.
        await AndroidHost.Screen.Settle();
    }

    [Fact]
    public async Task A_presentation_link_that_starts_the_app_before_sign_in_shows_its_presentation_whose_button_leads_home_where_the_sign_in_opens_its_offer()
    {
        // Each entry pairs a link with the presentation page it must open and the page types
        // accepted once signed in.
        foreach (var (link, presentation, offers) in new[] {
            ("oneymescomptes://PRIVE/TCC/PRESENTATION", typeof(TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferCC.Presentation), new[] { typeof(TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferCC.Advantages) }),
            ("oneymescomptes://PRIVE/VIREMENT/PRESENTATION", typeof(TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferPlus.Presentation),
                // Virement+'s offer, on the first contract whose revolving account offers it.
                new[] { typeof(TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferPlus.StepOffer), typeof(TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferPlus.Advantages) }) })
        {
            // The link starts the app (its process started again), signed out.
            Phone.Start(link);
            await Screen.Settle();
            // The message carries the link and the screen, so a failure shows which link went
            // wrong and where.
            Assert.True(Screen.Current().GetType() == presentation, $"{link}:\n{Screen.Describe()}");

            await app.Do("tap Button Continue");
            Assert.IsType<Home>(Screen.Current());

            await app.SignIn();
            await app.ClosePopups();
            // Any one of the listed offer pages passes.
            Assert.True(offers.Contains(Screen.Current().GetType()), $"{link}:\n{Screen.Describe()}");
        }
    }

    [Fact]
    public async Task The_personal_loan_link_that_starts_the_app_before_sign_in_opens_its_web_page_once_signed_in()
    {
        Phone.Start("oneymescomptes://PRIVE/HABILITATION/PP");
        await Screen.Settle();
        // Unlike the presentation links, this one leaves the app on Home until sign-in.
        Assert.IsType<Home>(Screen.Current());

        await app.SignIn();
        await app.ClosePopups();

        Assert.Contains("Menu Online Our Solutions Personal Loan", Screen.Describe());
        Assert.Contains("PERSONAL_LOAN", GesturesTests.PersonalLoanWebView());
        await app.Do("back");
        Assert.IsType<Dashboard>(Screen.Current());
    }
}
