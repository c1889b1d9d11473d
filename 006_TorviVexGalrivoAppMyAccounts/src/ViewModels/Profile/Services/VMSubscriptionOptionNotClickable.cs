/*
 * Backs a subscription row whose behavior depends on whether the translations carry a
 * SubscriptionOptionNotClickable_Info2 text. With that key the row only sets IsInfo2Available and
 * creates no command; without it, TapCommand is built and the contracts are kept, so a tap can log
 * tracking events and push a Subscriptions page. HasEmail is set in both cases.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Views.Profile.Services;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Collections.Generic;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Services;

  public class VMSubscriptionOptionNotClickable : VMServiceOptionBase
  {
    #region Private Fields
    private List<Contract> mContracts;
    private bool mIsInfo2Available;
    private bool mHasEmail;
    #endregion

    #region Constructor
    public VMSubscriptionOptionNotClickable(INavigation navigation, Microsoft.Maui.Controls.Page page, Dictionary<string, string> translations, bool hasEmail, List<Contract> contracts) : base(navigation, page, translations)
    {
      // On iOS the Info2 text gets an HTML viewport meta element at its start. The write goes into
      // the caller's dictionary object itself, so every holder of that dictionary sees the
      // prefixed text.
      if (DeviceInfo.Platform == DevicePlatform.iOS && translations.ContainsKey("SubscriptionOptionNotClickable_Info2"))
      {
        translations["SubscriptionOptionNotClickable_Info2"] = translations["SubscriptionOptionNotClickable_Info2"]
                                                                  .Insert(0, "<meta name='viewport' content='width=device-width,initial-scale=1,maximum-scale=1' />");
      }

      Translations = translations;
      if (Translations.ContainsKey("SubscriptionOptionNotClickable_Info2"))
      {
        IsInfo2Available = true;
      }
      else
      {
        // Only this branch creates TapCommand and stores the contracts, so when Info2 is present
        // both TapCommand and mContracts stay null.
        SetCommands();
        mContracts = contracts;
        IsInfo2Available = false;
      }
      HasEmail = hasEmail;
    }

    private void SetCommands()
    {
      TapCommand = new Command(async () => { await ExecuteLoadSubscriptionPage(); });
    }
    #endregion

    #region Public Commands
    public bool IsInfo2Available { get => mIsInfo2Available; set => SetProperty(ref mIsInfo2Available, value); }
    public bool HasEmail { get => mHasEmail; set => SetProperty(ref mHasEmail, value); }
    public ICommand TapCommand { get; set; }

    #endregion

    #region Private Commands
    private async Task ExecuteLoadSubscriptionPage()
    {
      Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "abonnement-e-releve" } });
      App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.MON_PROFIL_PREFERENCES_COMMUNICATION_BLOCK_EVENT, GestureAction.Navigate, "erdc");
      // Same tracking as the clickable row, but with this class's Info1 text and a true flag; the
      // push is not animated.
      await Navigation.PushAsync(new Subscriptions(mContracts, Translations["SubscriptionOptionNotClickable_Info1"], true), false);
    }
    #endregion

  }
