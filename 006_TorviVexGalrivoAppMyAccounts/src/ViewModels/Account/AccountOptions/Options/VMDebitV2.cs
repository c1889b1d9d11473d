/*
 * Builds the second form of the deferred-debit entry. It chooses both its title and its
 * description by whether the service is paid, and inserts the price into the paid description. The
 * tap path matches the first form: busy-flag guard, App Center and AT Internet events with the
 * contract's type and status codes, then the first deferred-debit step page.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.DeferredDebit;
using Microsoft.AppCenter.Analytics;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountOptions.Options;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountOptions.Options
{
    public class VMDebitV2 : VMAccountOptionBase
    {
        bool mIsLastItem;

        /// <summary>
        /// No card list is passed. The cast on null selects the base constructor overload that
        /// takes a List&lt;Card&gt;.
        /// </summary>
        public VMDebitV2(INavigation navigation, Page page, Dictionary<string, string> translations, bool isLastItem, bool isDisabled, bool isPaidService, string price)
            : base(navigation, page, translations, (List<Card>)null, isDisabled, new PageViewModel.TitleBarDTO())
        {
            IsDisabled = isDisabled;
            IsLastItem = !isLastItem;

            if (!isDisabled)
            {
                TapCommand = new Command(async () => await ExecNavigatToDeferredDebitStep1());
                // Paid and free variants use separate keys for both title and description.
                Title = isPaidService ? Translations["AccountOptions_DebitV2_Label_TitlePaid"] : Translations["AccountOptions_DebitV2_Label_TitleFree"];
                // Only the paid description is formatted, and price fills any {0} placeholder. For
                // example, price "2 €" and text "Costs {0}" give "Costs 2 €". A null price becomes
                // an empty string, and the free text ignores price.
                Description = isPaidService ? string.Format(Translations["AccountOptions_DebitV2_Label_DescriptionPaid"], price) : Translations["AccountOptions_DebitV2_Label_DescriptionFree"];
                ImagePath = "picto_gry_time";
            }
        }

        async Task ExecNavigatToDeferredDebitStep1()
        {
            // Taps during a guarded action are dropped. The flag is released after the push
            // completes.
            if (!AppBusyHelper.IsActionInProgress)
            {
                AppBusyHelper.IsActionInProgress = true;

                var contract = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract;
                Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
                {
                    { "ACTION", "Navigate" },
                    { "BUTTON", "debit" },
                    { "TypeCode", contract.GetEnseigneTag() },
                    { "StatusCode", contract.GetEtateCompteTag() },
                });
                // Tracking
                var atTracker = App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>();
                // This sends the same button name and contract tags as the App Center event above.
                atTracker.SendEventTag(
                    ATInternetTags.GESTION_COMPTE_OPTIONS_EVENT,
                    GestureAction.Navigate,
                    contract.GetEnseigneTag(),
                    contract.GetEtateCompteTag(),
                    "debit"
                );
                // Tracking
                await Navigation.PushAsync(new Step1V2(), false);

                AppBusyHelper.IsActionInProgress = false;
            }
        }

        /// <summary>
        /// Bindable flag, set once from the constructor, with change notification through
        /// SetProperty.
        /// </summary>
        public bool IsLastItem
        {
            get => mIsLastItem;
            set => SetProperty(ref mIsLastItem, value);
        }
    }
}
