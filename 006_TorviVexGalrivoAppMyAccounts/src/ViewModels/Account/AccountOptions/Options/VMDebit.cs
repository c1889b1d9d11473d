/*
 * Builds the deferred-debit entry in the account options list. An enabled entry gets a tap
 * command, a translated description and a clock icon. A disabled entry keeps only its disabled
 * state and the last-item value. A tap passes the app-wide busy flag and tags the navigation with
 * the current contract's type and status codes in both App Center and AT Internet. It then pushes
 * the first deferred-debit step page.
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
    class VMDebit : VMAccountOptionBase
    {
        bool mIsLastItem;

        /// <summary>
        /// No card list is passed. The cast on null selects the base constructor overload that
        /// takes a List&lt;Card&gt;.
        /// </summary>
        public VMDebit(INavigation navigation, Page page, Dictionary<string, string> translations, bool isLastItem, bool isDisabled)
            : base(navigation, page, translations, (List<Card>)null, isDisabled, new PageViewModel.TitleBarDTO())
        {
            IsDisabled = isDisabled;
            IsLastItem = !isLastItem;

            if (!isDisabled)
            {
                TapCommand = new Command(async () => await ExecNavigatToDeferredDebitStep1());
                Description = Translations["AccountOptions_Debit_Label_Description"];
                ImagePath = "picto_gry_time";
            }
        }

        async Task ExecNavigatToDeferredDebitStep1()
        {
            // Repeated taps during a guarded action are dropped. The flag is released after
            // PushAsync completes.
            if (!AppBusyHelper.IsActionInProgress)
            {
                AppBusyHelper.IsActionInProgress = true;

                // Both tracking calls below send the same two contract tags, so the contract is
                // read once here.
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
