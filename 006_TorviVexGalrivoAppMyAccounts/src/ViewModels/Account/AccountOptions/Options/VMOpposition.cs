/*
 * Builds the card-opposition entry in the account options list. Unlike the other entries here, a
 * disabled one still shows text, from a separate disabled description, but gets no icon and no tap
 * command. When enabled, a tap takes the app-wide busy flag and tags the navigation with the
 * stored contract's codes in App Center and AT Internet. It then pushes the opposition page for
 * the cards given at construction.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.AppCenter.Analytics;
using Microsoft.Maui.Controls;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountOptions.Options;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountOptions.Options
{
    public class VMOpposition : VMAccountOptionBase
    {
        /// <summary>
        /// Held for tagging only. If it is null, the null-conditional calls below send null tag
        /// values instead of throwing.
        /// </summary>
        Contract mContract;

        public VMOpposition(INavigation navigation, Page page, Dictionary<string, string> translations, Contract contract, List<Card> cards, bool isDisabled)
             : base(navigation, page, translations, cards, isDisabled, new PageViewModel.TitleBarDTO())
        {
            mContract = contract;
            IsDisabled = isDisabled;

            if (!isDisabled)
            {
                Description = Translations["AccountOptions_Opposition_Label_Description"];
                ImagePath = "picto_gry_card_alert";
                TapCommand = new Command(async () => await ExecNavigatToOpposition(cards));
            }
            else
            {
                // A disabled entry gets its own description text, with no icon and no tap command.
                Description = Translations["AccountOptions_Opposition_Label_Disabled"];
            }
        }

        async Task ExecNavigatToOpposition(List<Card> cards)
        {
            if (!AppBusyHelper.IsActionInProgress)
            {
                // Taps during a guarded action are dropped. The flag is released after the push
                // completes.
                AppBusyHelper.IsActionInProgress = true;

                Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
                {
                    { "ACTION", "Navigate" },
                    { "BUTTON", "opposition" },
                    { "TypeCode", mContract?.GetEnseigneTag() },
                    { "StatusCode", mContract?.GetEtateCompteTag() },
                });

                // Tracking
                var atTracker = App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>();
                atTracker.SendEventTag(
                    ATInternetTags.GESTION_COMPTE_OPTIONS_EVENT,
                    GestureAction.Navigate,
                    mContract?.GetEnseigneTag(),
                    mContract?.GetEtateCompteTag(),
                    "opposition"
                );
                // Tracking

                await Navigation.PushAsync(new Views.FaireOpposition.FaireOpposition(cards), false);

                AppBusyHelper.IsActionInProgress = false;
            }
        }
    }
}
