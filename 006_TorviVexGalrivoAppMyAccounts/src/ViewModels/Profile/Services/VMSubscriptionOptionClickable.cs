/*
 * Backs a tappable subscription row. A tap records an App Center event and an AT Internet
 * navigation event, then pushes a Subscriptions page built from the contract list kept since
 * construction, the SubscriptionOptionClickable_Info1 text and a false flag.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using System.Threading.Tasks;
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Views.Profile.Services;
using Microsoft.Maui.Controls;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Services;

  public class VMSubscriptionOptionClickable : VMServiceOptionBase
  {
    #region Private Fields
    private List<Contract> mContracts;
    #endregion

    #region Constructor
    public VMSubscriptionOptionClickable(INavigation navigation, Microsoft.Maui.Controls.Page page, Dictionary<string, string> translations, List<Contract> contracts) : base(navigation, page, translations)
    {
      Translations = translations;
      mContracts = contracts;
      SetCommands();
    }

    private void SetCommands()
    {
      TapCommand = new Command(async () => { await ExecuteLoadSubscriptionPage(); });
    }
    #endregion

    #region Public Commands
    public ICommand TapCommand { get; set; }
    #endregion

    #region Private Commands
    private async Task ExecuteLoadSubscriptionPage()
    {
      Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "abonnement-e-releve" } });
      App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.MON_PROFIL_PREFERENCES_COMMUNICATION_BLOCK_EVENT, GestureAction.Navigate, "erdc");
      // The second PushAsync argument turns off the push animation. Info1 is read at tap time, so
      // the dictionary in Translations must hold that key then, or the indexer throws.
      await Navigation.PushAsync(new Subscriptions(mContracts, Translations["SubscriptionOptionClickable_Info1"], false), false);
    }
    #endregion

  }
