/*
 * Backs a SecurityAssurance page. Construction marks the view model busy, creates a steps
 * container and sends tracking once to AT Internet, App Center and AppsFlyer, tagged with an order
 * id and the formula code. Each appearance calls XamarinOperations.ClearStack on the navigation,
 * loads the SecurityAssuranceStep4 translations behind the loader and clears IsBusy. The back
 * command records the tap and pushes the session's current contract Detail page, or the Dashboard
 * when there is no contract.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Customers.Eligibility;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail;
using TorviVex.Galrivo.App.MyAccounts.Views.Home;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.SecurityAssurance;

public class VMStep4 : PageViewModel
{
    #region Private Fields
    private Dictionary<string, string> mTranslations;
    #endregion

    #region Private Properties
    private VMStepsContainer mVMStepsContainer;
    #endregion

    #region Constructor
    public VMStep4(Microsoft.Maui.Controls.INavigation navigation, Microsoft.Maui.Controls.Page page,
      Eligibility eligibility, string formulaCode, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
    {
      // Set before anything else and cleared only at the end of OnAppearingAsync, so IsBusy stays
      // true until the first appearance has loaded translations.
      IsBusy = true;
      VMStepsContainer = new VMStepsContainer(4, 4);
      SetTags(formulaCode);
      SetEventHandlers(page);
      SetCommands();
    }

    private void SetTags(string formulaCode)
    {
      // Step 1 always carries 1; step 2 carries 2 only for a formula code of exactly "FAMILY", and
      // 1 for any other value, null included.
      Dictionary<int, object> stepInfo = new Dictionary<int, object>()
      {
        { 1, 1 },
        { 2, formulaCode == "FAMILY" ? 2 : 1 }
      };
      var user = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentUser;
      // The order id reads gmp_<user Id>_yyyy_MM_dd_HH_mm_ss in device local time from
      // DateTime.Now; CurrentUser must be set, since its Id is read directly. The same id goes to
      // AT Internet and App Center.
      string orderID = "gmp_" + user.Id + "_" + DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss");
      App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendViewTagWithOrderId(ATInternetTags.GMPOK_TAG, stepInfo, orderID, 0);

      Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "OrderId", orderID }, { "FormulaCode", formulaCode } });
      var eventParams = new Dictionary<AppsFlyerEventParam, object>
        {
          { AppsFlyerEventParam.ContentType, formulaCode == "FAMILY" ?  "FAMILLE" : "SOLO" }
        };
      App.CurrentApp.Handler.MauiContext.Services.GetService<IAppsFlyerTracker>().TrackEvent("gmp_ok", eventParams);
    }

    private void SetCommands()
    {
      BackToAccountDetailCommand = new Command(async () => { await ExecBackToAccountDetails(); });
    }

    private void SetEventHandlers(Microsoft.Maui.Controls.Page page)
    {
      page.Appearing += async (sender, e) => await OnAppearingAsync();
    }
    #endregion

    #region Public Properties
    public Dictionary<string, string> Translations { get => mTranslations; set => SetProperty(ref mTranslations, value); }

    public VMStepsContainer VMStepsContainer
    {
      get => mVMStepsContainer;
      set => SetProperty(ref mVMStepsContainer, value);
    }
    public ICommand BackToAccountDetailCommand { get; set; }
    #endregion

    #region Private Methods
    private async Task OnAppearingAsync()
    {
      // Called on every appearance, not only the first, before the loader is shown.
      XamarinOperations.ClearStack(Navigation);
      await ShowLoaderAsync();
      await LoadTranslationsAsync();
      await HideLoaderAsync();
      IsBusy = false;
    }

    private async Task LoadTranslationsAsync()
    {
      Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("SecurityAssuranceStep4");
    }

    private async Task ExecBackToAccountDetails()
    {
      Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "retour" } });
      App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.GMPOK_TAG_EVENT, GestureAction.Navigate, "retour");
      var contract = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract;
      // CurrentContract is read from the session at tap time; without one the flow falls back to a
      // new Dashboard page.
      if (contract != null)
      {
        await Navigation.PushAsync(new Detail(contract));
      }
      else
      {
        await Navigation.PushAsync(new Dashboard("", ""));
      }
    }
    #endregion
  }
