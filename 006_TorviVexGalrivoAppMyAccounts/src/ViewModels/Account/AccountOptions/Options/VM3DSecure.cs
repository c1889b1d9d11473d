/*
 * Builds the 3-D Secure entry in the account options list. When the option is enabled, the
 * constructor wires a tap command, picks an enrollment or update description and sets a lock icon.
 * When it is disabled, none of these are set, so the tile has no tap action. A tap passes through
 * the app-wide busy flag and reads the current contract from the session service. It then reports
 * the same navigation to App Center Analytics and to the AT Internet tracker, and pushes the 3-D
 * Secure card page with the cards and tabbed menu captured at construction.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.Options._3DSecure;
using Microsoft.AppCenter.Analytics;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountOptions.Options;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountOptions.Options
{
    public class VM3DSecure : VMAccountOptionBase
    {
        public VM3DSecure(INavigation navigation, Page page, Dictionary<string, string> translations, VMTabbedMenu tabbedMenu, List<Card> cards, bool isUpdate, bool isDisabled)
            : base(navigation, page, translations, cards, isDisabled, new PageViewModel.TitleBarDTO())
        {
            if (!isDisabled)
            {
                TapCommand = new Command(async () => await ExecNavigatTo3DSecure(cards, tabbedMenu));
                // isUpdate only chooses between two translation keys: the update text for an
                // existing enrollment, the enrollment text otherwise.
                Description = isUpdate ? Translations["AccountOptions_3DS_Label_DescriptionUpdate"] : Translations["AccountOptions_3DS_Label_DescriptionEnrollment"];
                ImagePath = "picto_gry_lock";
            }
        }

        private async Task ExecNavigatTo3DSecure(List<Card> cards, VMTabbedMenu tabbedMenu)
        {
            // The shared busy flag drops taps that arrive while any guarded action is running, so
            // a double tap pushes the page once. The flag is cleared only after the push
            // completes.
            if (!AppBusyHelper.IsActionInProgress)
            {
                AppBusyHelper.IsActionInProgress = true;

                // Both tracking calls below send the same two contract tags, so the contract is
                // read once here.
                var contract = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract;
                Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
                {
                    { "ACTION", "Navigate" },
                    { "BUTTON", "3ds" },
                    { "TypeCode", contract.GetEnseigneTag() },
                    { "StatusCode", contract.GetEtateCompteTag() },
                });
                // Tracking
                var atTracker = App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>();
                // The AT Internet event carries the same button name and contract tags as the App
                // Center event above.
                atTracker.SendEventTag(
                    ATInternetTags.GESTION_COMPTE_OPTIONS_EVENT,
                    GestureAction.Navigate,
                    contract.GetEnseigneTag(),
                    contract.GetEtateCompteTag(),
                    "3ds"
                );
                // Tracking
                await Navigation.PushAsync(new ThreeDSecureCards(cards, tabbedMenu), false);

                AppBusyHelper.IsActionInProgress = false;
            }
        }
    }
}
