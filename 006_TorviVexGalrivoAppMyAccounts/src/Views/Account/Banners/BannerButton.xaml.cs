/*
 * A tappable banner view takes the banner descriptor passed with the tap and switches on its
 * redirection page. For most targets it first records a drop-out process through the credentials
 * service for the current session user, then pushes a page onto the navigation stack. Each pushed
 * page except the error page gets a Disappearing handler. Three of those handlers send an exit
 * tracking event when the page's view model shows continue was not clicked. The tapped descriptor
 * is kept in a field so that a handler running after the page closes can still read its account.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Banners;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.CashAdvance;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail.Shared;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferPlus;
using Microsoft.Extensions.DependencyInjection;
using VMStep1 = TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.TransferPlus.VMStep1;
using VMStepOffer = TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.TransferPlus.VMStepOffer;
using CA_Advantages = TorviVex.Galrivo.App.MyAccounts.Views.Account.CashAdvance.Advantages;
using TP_Advantages = TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferPlus.Advantages;
using VirementCC_Advantages = TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferCC.Advantages;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.Banners;

public partial class BannerButton : ContentView
{
    /// <summary>
    /// Holds the descriptor of the latest tap; Step1_Disappearing reads its account after Step1
    /// closes, so a newer tap replaces what that handler sees.
    /// </summary>
    private VMBannerButton? mBannerButton;
    /// <summary>
    /// Resolved once at construction; its CurrentUser is passed to every drop-out process call
    /// below.
    /// </summary>
    private readonly ISessionService? mSessionService;
    /// <summary>
    /// Stays true while a tap is handled, including the awaited push, so taps arriving during that
    /// await return at once.
    /// </summary>
    private bool isBusy;

    public BannerButton()
    {
        InitializeComponent();

        // Resolving through the app handler's MauiContext needs the application handler to exist
        // before this view is constructed.
        mSessionService = App.CurrentApp!.Handler!.MauiContext!.Services.GetService<ISessionService>();
    }

    private async void BannerButton_Tapped(object sender, EventArgs e)
    {
        // The handler is async void and the tap event can fire again while PushAsync is being
        // awaited, so this flag blocks re-entry.
        if(isBusy)
        {
            return;
        }
        isBusy = true;
        // The tap gesture must carry a VMBannerButton as its parameter; any other type throws an
        // InvalidCastException here.
        mBannerButton = (VMBannerButton)((TappedEventArgs)e).Parameter!;

        // Each navigating case runs in the same order: record the drop-out process, create the
        // page, subscribe Disappearing, then push, so the handler is attached before the page can
        // leave.
        switch (mBannerButton.RedirectionPage)
        {
            case BannerButtonRedirectionPage.AAAdvantages:
                App.CurrentApp!.Handler!.MauiContext!.Services.GetService<ICredentialsService>()!.CreateDropOutProcess("AA", "", mSessionService!.CurrentUser);

                CA_Advantages aaAdvantage = new(mBannerButton!.AccountGuid);
                aaAdvantage.Disappearing += Advantage_Disappearing;
                await Navigation.PushAsync(aaAdvantage);
                break;
            case BannerButtonRedirectionPage.VPlusOffers:
                // The amount string is the regular offer's maximum possible amount, so this case
                // needs Account and VirementPlusRegularOffer to be non-null.
                App.CurrentApp!.Handler!.MauiContext!.Services.GetService<ICredentialsService>()!.CreateDropOutProcess("VPLUS", mBannerButton.Account!.VirementPlusRegularOffer!.MaximumPossibleAmount.ToString(), mSessionService!.CurrentUser);

                // Step1 opens only when the N-fois, postponement and promo offers are all null; an
                // account with just a promo offer, for example, opens StepOffer instead.
                if (mBannerButton.Account.VirementNFoisOffer == null && mBannerButton.Account.VirementPlusPostponementOffer == null && mBannerButton.Account.VirementPlusPromoOffer == null)
                {
                    // Step1 receives the standard-regular transfer type as its enum name string,
                    // together with the regular offer.
                    Step1 step1 = new(mBannerButton.Contract, mBannerButton.Account, VirementType.StandardRegular.ToString(), mBannerButton.Account.VirementPlusRegularOffer);
                    step1.Disappearing += Step1_Disappearing;
                    await Navigation.PushAsync(step1);
                }
                else
                {
                    StepOffer stepOffer = new(mBannerButton.Contract, mBannerButton.Account);
                    stepOffer.Disappearing += StepOffer_Disappearing;
                    await Navigation.PushAsync(stepOffer);
                }

                break;
            case BannerButtonRedirectionPage.VPlusStep1:
                App.CurrentApp!.Handler!.MauiContext!.Services.GetService<ICredentialsService>()!.CreateDropOutProcess("VPLUS", mBannerButton.Account!.VirementPlusRegularOffer!.MaximumPossibleAmount.ToString(), mSessionService!.CurrentUser);
                // Promo offer is not checked here, so an account whose only extra offer is promo
                // goes straight to Step1 in this case.
                if (mBannerButton.Account!.VirementNFoisOffer == null && mBannerButton.Account.VirementPlusPostponementOffer == null)
                {
                    Step1 step1 = new(mBannerButton.Contract, mBannerButton.Account!, VirementType.StandardRegular.ToString(), mBannerButton!.Account!.VirementPlusRegularOffer);
                    step1.Disappearing += Step1_Disappearing;
                    await Navigation.PushAsync(step1);
                }
                else
                {
                    StepOffer stepOffer = new(mBannerButton.Contract, mBannerButton.Account);
                    stepOffer.Disappearing += StepOffer_Disappearing;
                    await Navigation.PushAsync(stepOffer);
                }

                break;
            case BannerButtonRedirectionPage.VPlusAdvantages:
                App.CurrentApp!.Handler!.MauiContext!.Services.GetService<ICredentialsService>()!.CreateDropOutProcess("VPLUS", mBannerButton!.Account!.VirementPlusRegularOffer!.MaximumPossibleAmount.ToString(), mSessionService!.CurrentUser);
                TP_Advantages advantages = new(mBannerButton.Contract, mBannerButton.Account);
                advantages.Disappearing += Advantages_Disappearing;
                await Navigation.PushAsync(advantages);
                break;
            case BannerButtonRedirectionPage.TCCAdvantages:
                App.CurrentApp!.Handler!.MauiContext!.Services.GetService<ICredentialsService>()!.CreateDropOutProcess("TCC", "", mSessionService!.CurrentUser);

                // This constructor needs AccountOffer to be set on the descriptor.
                VirementCC_Advantages ccAdvantages = new(mBannerButton!.AccountOffer!, mBannerButton.AccountGuid);
                ccAdvantages.Disappearing += AdvantagesTCC_Disappearing;
                await Navigation.PushAsync(ccAdvantages);
                break;
            case BannerButtonRedirectionPage.VPlusSolvencyBlocked:
                // Pushed with no drop-out record and no Disappearing handler.
                await Navigation.PushAsync(new CoHolderErrorPage());
                break;
            case BannerButtonRedirectionPage.SecurityAssuranceAdvantages:
                break;
            default:
                break;
        }
        // Reached after the push has completed, or immediately for cases that push nothing.
        isBusy = false;

    }

    private async void AdvantagesTCC_Disappearing(object? sender, EventArgs e)
    {
        bool IsContinueClicked = false;
        if (((VirementCC_Advantages)sender!).BindingContext is TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.TransferCC.VMAdvantages vm)
        {
            IsContinueClicked = ((TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.TransferCC.VMAdvantages)((VirementCC_Advantages)sender).BindingContext).IsContinueClicked;

        }
    }

    private async void Advantage_Disappearing(object? sender, EventArgs e)
    {
        bool IsContinueClicked = false;
        if (((CA_Advantages)sender!).BindingContext is VMAdvantages vm)
        {
            IsContinueClicked = ((VMAdvantages)((CA_Advantages)sender).BindingContext).IsContinueClicked;
        }
    }

    private async void Step1_Disappearing(object? sender, EventArgs e)
    {
        // An early return happens only when the context is a VMStep1 with continue clicked; any
        // other binding context falls through and sends the return tag.
        if (((Step1)sender!)?.BindingContext is VMStep1 vm && vm.IsContinueClicked)
        {
            return;
        }
        else
        {
            // The TDI tag is chosen only when both directional maximum amounts exist; if the
            // descriptor, account or offer is null, or either amount is null, the plain tag is
            // sent.
            bool isTDI = mBannerButton?.Account?.TransfertDisponibleOffer?.PcmToViPlusMaximumPossibleAmount != null
                && mBannerButton.Account.TransfertDisponibleOffer.ViPlusToPcmMaximumPossibleAmount != null;
            App.CurrentApp!.Handler!.MauiContext!.Services.GetService<IATInternetTracker>()!.SendEventTag(isTDI ? ATInternetTags.VIREMENT_DEMANDE1_TDI_RETOUR : ATInternetTags.VIREMENT_DEMANDE1_RETOUR,
                GestureAction.Exit, "demande-virement-+");
        }
    }

    private async void StepOffer_Disappearing(object? sender, EventArgs e)
    {
        // The tag is sent only when the context is a VMStepOffer and continue was not clicked; any
        // other binding context sends nothing.
        if (((StepOffer)sender!)?.BindingContext is VMStepOffer vm && !vm.IsContinueClicked)
        {
            App.CurrentApp!.Handler!.MauiContext!.Services.GetService<IATInternetTracker>()!.SendEventTag(ATInternetTags.VIREMENT_DEMANDEOFFRE_RETOUR,
                GestureAction.Exit, "demande-virement-+");
        }
    }
    private async void Advantages_Disappearing(object? sender, EventArgs e)
    {
        // Like StepOffer, the page's own TransferPlus VMAdvantages must be the binding context and
        // continue must be unclicked before the step-zero return tag is sent.
        if (((TP_Advantages)sender!)?.BindingContext is TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.TransferPlus.VMAdvantages vm && !vm.IsContinueClicked)
        {
            App.CurrentApp!.Handler!.MauiContext!.Services.GetService<IATInternetTracker>()!.SendEventTag(ATInternetTags.VIREMENT_DEMANDE0_RETOUR,
                GestureAction.Exit, "demande-virement-+");
        }

    }
}
