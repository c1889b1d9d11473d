/*
 * Presents the lock/unlock card option, choosing its title and description texts from the isLocked
 * flag. On tap it opens either a card chooser or the first step page for a single card. The same
 * flag selects the analytics labels, and the tap handler holds the global AppBusyHelper flag while
 * it navigates.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Num.LockUnlock;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountOptions.Options
{
    public class VMLockUnlockCard : VMAccountOptionBase
    {
        private bool mIsLocked;
        private string mOptionTitle;
        private string mOptionDescription;

        public VMLockUnlockCard(INavigation navigation, Page page, Dictionary<string, string> translations, CardOption cardOptions, bool isLocked, bool isDisabled)
            : base(navigation, page, translations, isDisabled)
        {
            mIsLocked = isLocked;

            // With isLocked true the LockCard texts are used, otherwise the UnlockCard texts; a
            // missing key throws when the Translations dictionary is indexed.
            if (mIsLocked)
            {
                OptionTitle = Translations["AccountOptions_LockCard_Label_Title"];
                OptionDescription = Translations["AccountOptions_LockCard_Label_Description"];
            }
            else
            {
                OptionTitle = Translations["AccountOptions_UnlockCard_Label_Title"];
                OptionDescription = Translations["AccountOptions_UnlockCard_Label_Description"];
            }
            // The command is created whether or not the option is disabled.
            TapCommand = new Command(async () => await ExecNavigateToLockCard(cardOptions));
        }

        private async Task ExecNavigateToLockCard(CardOption cardOptions)
        {
            if (!AppBusyHelper.IsActionInProgress)
            {
                AppBusyHelper.IsActionInProgress = true;

                Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
                {
                    {"ACTION", "Navigate"},
                    {"BUTTON", mIsLocked ? "lock card" : "unlock card"}
                });

                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(mIsLocked ? ATInternetTags.NUM_DASHBOARD_OPTIONS_LOCKCARD_CLICK : ATInternetTags.NUM_DASHBOARD_OPTIONS_UNLOCKCARD_CLICK, GestureAction.Navigate, mIsLocked ? "lock card" : "unlock card");


                // The chooser opens for more than one GUID, or when isLocked is set and both lists
                // are non-empty. For example, Guids [g1] and LockedGuids [g2] open the chooser
                // when isLocked is true, but go straight to Step1 with g1 when it is false.
                if (cardOptions.Guids.Count > 1 || (mIsLocked && cardOptions.LockedGuids.Count >= 1 && cardOptions.Guids.Count >= 1))
                {
                    await Navigation.PushAsync(new CardChoice(cardOptions, mIsLocked), false);
                }
                else
                {
                    await Navigation.PushAsync(new Step1(cardOptions.Guids[0], cardOptions.CardOperations, mIsLocked), false);
                }

                // The flag is cleared only after the push completes, so a second tap during
                // navigation is ignored.
                AppBusyHelper.IsActionInProgress = false;
            }
        }

        public string OptionTitle
        {
            get { return mOptionTitle; }
            set { SetProperty(ref mOptionTitle, value); }
        }

        public string OptionDescription
        {
            get { return mOptionDescription; }
            set { SetProperty(ref mOptionDescription, value); }
        }
    }
}
