/*
 * Backs the contactless entry in the account options list. When the entry is enabled, its tap
 * command records analytics and pushes the multi-card contactless page with the cards and tabbed
 * menu the entry was built with. A static busy flag in AppBusyHelper guards each action, so a tap
 * made while another action is running is ignored. A real change to IsSwitchToggled starts an
 * update of mCard's contactless option in the background. That update then rebuilds Description
 * with the enabled or disabled label.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Cards;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.Options.Contactless;
using TorviVex.Galrivo.App.MyAccounts.Web.Cards;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountOptions.Options.Contactless;

public class VMContactless : VMAccountOptionBase
{
    /// <summary>
    /// Card whose contactless option the switch updates. While it is null,
    /// ToggleContactlessOptionAsync only sets and clears the busy flag.
    /// </summary>
    private Card mCard;
    /// <summary>
    /// Backing field for IsSwitchToggled; it is compared before storing so that only real changes
    /// start an update.
    /// </summary>
    private bool mIsSwitchToggled;

    private bool mIsChevronVisible;

    /// <summary>
    /// isDisabled goes to the base and is also assigned here. A disabled entry gets no description,
    /// tap command or image from this constructor, and its chevron stays hidden.
    /// </summary>
    public VMContactless(INavigation             navigation,
                         Page                    page,
                         Dictionary<string,
                             string>             translations,
                         VMTabbedMenu            tabbedMenu,
                         List<Card>              cards,
                         bool                    isLastItem,
                         bool                    isDisabled) :
        base(navigation,
            page,
            translations,
            cards,
            isDisabled,
            new PageViewModel.TitleBarDTO())
    {
        IsDisabled = isDisabled;
        IsLastItem = isLastItem;

        // Hidden by default; only the enabled branch below shows it.
        IsChevronVisible = false;

        if (!isDisabled)
        {
            // The key must exist in Translations, or the dictionary indexer throws
            // KeyNotFoundException while the entry is being built.
            Description = Translations["AccountOptions_Contactless_Label_Description"];

            // The lambda captures tabbedMenu and cards, so the page pushed later receives the same
            // list this entry was created with.
            TapCommand = new Command(async () =>
            {
                await ExecMultiContactlessAsync(tabbedMenu, cards);
            });
            IsChevronVisible = true;
            ImagePath        = "picto_gry_contactless";
        }
    }

    /// <summary>
    /// Builds a two-line text: the base label, a newline, then the enabled or disabled label chosen
    /// from the current IsSwitchToggled value. It reflects the switch as set, not a value read back
    /// from the service response.
    /// </summary>
    private void SetDescription()
    {
        if (IsSwitchToggled)
        {
            Description = Translations["AccountOptions_Contactless_Label_Description"] +
                          System.Environment.NewLine +
                          Translations["AccountOptions_Contactless_Label_Enabled"];
        }
        else
        {
            Description = Translations["AccountOptions_Contactless_Label_Description"] +
                          System.Environment.NewLine +
                          Translations["AccountOptions_Contactless_Label_Disabled"];
        }
    }

    /// <summary>
    /// Sets the shared busy flag, sends the same navigation event to App Center and AT Internet,
    /// and pushes the multi-card page. The flag is cleared only after the push completes.
    /// </summary>
    private async Task ExecMultiContactlessAsync(VMTabbedMenu tabbedMenu,
                                                 List<Card>   cards)
    {
        if (!AppBusyHelper.IsActionInProgress)
        {
            AppBusyHelper.IsActionInProgress = true;

            // The current contract from the session service supplies the type and status tags used
            // by both trackers below.
            var currentContract = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>()
                                     .CurrentContract;
            Analytics.TrackEvent(GetType().FullName,
                                 new Dictionary<string, string>
                                 {
                                     { "ACTION", "Navigate" },
                                     { "BUTTON", "contactless" },
                                     { "TypeCode", currentContract.GetEnseigneTag() },
                                     { "StatusCode", currentContract.GetEtateCompteTag() }
                                 });
            // Mirrors the App Center event in AT Internet, using the contract tags and the
            // "contactless" button label.
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>()
               .SendEventTag(ATInternetTags.GESTION_COMPTE_OPTIONS_EVENT, GestureAction.Navigate,
                    currentContract.GetEnseigneTag(),
                    currentContract.GetEtateCompteTag(),
                    "contactless");
            // The false argument pushes the page without animation.
            await Navigation.PushAsync(new MultiCardContactless(cards, tabbedMenu), false);
            AppBusyHelper.IsActionInProgress = false;
        }
    }

    /// <summary>
    /// Sends the switch state to the cards service for mCard, processes the response and refreshes
    /// the description, with a loader shown around the request.
    /// </summary>
    private async Task ToggleContactlessOptionAsync()
    {
        if (!AppBusyHelper.IsActionInProgress)
        {
            AppBusyHelper.IsActionInProgress = true;

            if (mCard != null)
            {
                // Uses the first link whose Rel is "update_contactless_option"; that link's Guid
                // and Href address the update request.
                var update = mCard.ContactlessOption.Links.Where(l => l.Rel == "update_contactless_option").FirstOrDefault();
                // Maps the switch to the status value sent: true gives "ENABLED", false gives
                // "DISABLED".
                var status = IsSwitchToggled ? "ENABLED" : "DISABLED";

                await ShowLoaderAsync();

                var response = await App.CurrentApp.Handler.MauiContext.Services.GetService<ICardsService>()
                                        .UpdateContactlessOptionAsync(new UpdateContactlessOptionRequest
                                                                      {
                                                                          Guid   = update.Guid,
                                                                          Href   = update.Href,
                                                                          Value = status
                                                                      });

                // ResponseHelper receives the response, the navigation stack and an empty string,
                // and is awaited before the description changes.
                await ResponseHelper.ProcessResponseAsync(response, Navigation, string.Empty);

                SetDescription();

                await HideLoaderAsync();
            }

            // Reached whether or not mCard was null, so the flag is always released on this path.
            AppBusyHelper.IsActionInProgress = false;
        }
    }

    public bool IsToggleVisible { get; set; }

    public bool IsChevronVisible
    {
        get => mIsChevronVisible;

        set => SetProperty(ref mIsChevronVisible, value);
    }

    /// <summary>
    /// Setting the same value does nothing. A new value is stored first, then
    /// ToggleContactlessOptionAsync starts without being awaited, so the setter returns before the
    /// request finishes.
    /// </summary>
    public bool IsSwitchToggled
    {
        get => mIsSwitchToggled;

        set
        {
            if (mIsSwitchToggled != value)
            {
                SetProperty(ref mIsSwitchToggled, value);

                // Asynchronously process toggling switch
                _ = ToggleContactlessOptionAsync();
            }
        }
    }

    public bool IsLastItem { get; set; }
}
