/*
 * Builds the internet-payment entry in the account options list. When enabled, it keeps the card
 * list, sets a description and an icon, and wires a tap. Under the app-wide busy flag, the tap
 * logs a navigation event to App Center only, with no AT Internet tag. It then pushes the
 * internet-payment page with the stored cards and the tabbed menu.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.InternetPayment;
using Microsoft.AppCenter.Analytics;
using Microsoft.Maui.Controls;
using System.Collections.Generic;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountOptions.Options;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountOptions.Options
{
    public class VMInternetPayment : VMAccountOptionBase
    {
        /// <summary>
        /// Kept so the tap handler can pass the same cards the entry was built with to the pushed
        /// page.
        /// </summary>
        List<Card> mCards;

        public VMInternetPayment(INavigation navigation, Page page, Dictionary<string, string> translations, VMTabbedMenu tabbedMenu, List<Card> cards, bool isDisabled)
             : base(navigation, page, translations, cards, isDisabled, new PageViewModel.TitleBarDTO())
        {
            mCards = cards;
            IsDisabled = isDisabled;

            if (!isDisabled)
            {
                TapCommand = new Command(async () => await ExecNavigateToInternetPayment(tabbedMenu));
                Description = Translations["AccountOptions_InternetPayment_Activated_Label_Description"];
                ImagePath = "picto_gry_card_internet";
            }
        }

        async Task ExecNavigateToInternetPayment(VMTabbedMenu tabbedMenu)
        {
            // Taps during a guarded action are dropped. The flag is released after the push
            // completes.
            if (!AppBusyHelper.IsActionInProgress)
            {
                AppBusyHelper.IsActionInProgress = true;

                Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
                {
                    { "ACTION", "Navigate" },
                    { "BUTTON", "NavigateToInternetPayment" },
                });

                // The cards come from the field, and the tabbed menu comes from the constructor's
                // closure.
                await Navigation.PushAsync(new TorviVex.Galrivo.App.MyAccounts.Views.Account.InternetPayment.InternetPayment(mCards, tabbedMenu), false);

                AppBusyHelper.IsActionInProgress = false;
            }
        }
    }
}
