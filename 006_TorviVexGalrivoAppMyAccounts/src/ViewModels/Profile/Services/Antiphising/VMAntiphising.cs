/*
 * View model for the anti-phishing memo page, which shows the stored memo and lets the user add,
 * edit or delete it. The constructor marks the memo as new, subscribes to Appearing, creates the
 * commands and sends page analytics. On each appearance a loader wraps three steps: loading
 * translations, fetching the memo and deriving IsNewMemo from it. Add and edit both push the first
 * update step with the current memo. Delete is tracked, confirmed through a dialog, and then sent
 * as a delete request. On success it resets the memo locally. UpdateMemoAsync writes a memo
 * through the customer service and mirrors it into the session user.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Views.Profile.Services.Antiphising;
using TorviVex.Galrivo.App.MyAccounts.Web.Customers;
using TorviVex.Galrivo.App.MyAccounts.Web.Profile.ConnectionSecurity;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Services.Antiphising
{
  public class VMAntiphising : PageViewModel
  {
    private Dictionary<string, string> mTranslations;
    private string mMemo;
    /// <summary>
    /// True when no memo is stored; starts true until a fetch says otherwise.
    /// </summary>
    private bool mIsNewMemo;

    public VMAntiphising(INavigation navigation, Page page, TitleBarDTO titleBarInfo)
      : base(navigation, page, titleBarInfo)
    {
      this.IsNewMemo = true;
      this.SetEventHandlers(page);
      this.SetCommands();
      this.SetTags();
    }

    private void SetTags()
    {
      // Records an App Center event keyed by the full type name with IsUpdate "FALSE", then sets
      // the page tag.
      Analytics.TrackEvent(this.GetType().FullName, (IDictionary<string, string>) new Dictionary<string, string>()
      {
        ["IsUpdate"] = "FALSE"
      });
      this.SetPageTagging(ATInternetTags.MON_PROFIL_SÉCURITÉ_MÉMO_ANTI_PHISING);
    }

    private void SetEventHandlers(Page page)
    {
      page.Appearing += (EventHandler) (async (sender, e) => await this.OnAppearingAsync());
    }

    private void SetCommands()
    {
      this.DeleteCommand = new Command(async () => await this.ExecuteDelete());
      // Edit and add share one target, so the same step page handles creating and changing a memo.
      this.EditCommand = new Command(async () => await this.NavigateToUpdateStep1());
      this.AddMemo = new Command(async () => await this.NavigateToUpdateStep1());
    }

    private async Task NavigateToUpdateStep1()
    {
      await this.Navigation.PushAsync((Page) new UpdateAntiPhishingMemoStep1(this.Memo));
    }

    private async Task OnAppearingAsync()
    {
      // The loader is shown before translations and data load and hidden once both have finished.
      await this.ShowLoaderAsync();
      await this.LoadTranslationsAsync();
      await this.GetAntiPhishingData();
      await this.HideLoaderAsync();
    }

    private async Task GetAntiPhishingData()
    {
      GetAntiphishingResponse antiphishingResp = await App.CurrentApp.Handler.MauiContext.Services.GetService<IAntiphishingService>().GetAntiphishingAsync(new GetAntiphishingRequest());
      // Any error handling for the response runs first. The following check then returns early on
      // a null response, a null header or a failure, leaving Memo and IsNewMemo unchanged.
      await ResponseHelper.ProcessUnsuccessfulResponseAsync(antiphishingResp, this.Navigation, "", "");
      if (antiphishingResp?.Header == null || !antiphishingResp.Header.IsSuccess)
        return;
      this.Memo = antiphishingResp.Memo;
      // Only an empty string gives true: "" gives Length 0, so true; "abc" gives false; a null
      // memo compares null with 0, so false.
      this.IsNewMemo = this.Memo?.Length == 0;
    }

    private async Task LoadTranslationsAsync()
    {
      // Page translations are fetched only once per view model, while Global translations are
      // fetched again on every appearance.
      if (this.Translations == null)
        this.Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("ProfileAntiphishingMemo");
      this.GlobalTranslations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("Global");
    }

    /// <summary>
    /// Sends the value under the field name "antiphishing_memo". On success it copies the value
    /// into the session's current customer so the cached user matches the server.
    /// </summary>
    private async Task<UpdateCustomerResponse> UpdateMemoAsync(string value)
    {
      UpdateCustomerResponse resUpdate = await App.CurrentApp.Handler.MauiContext.Services.GetService<ICustomersService>().UpdateCustomerAsync(new UpdateCustomerRequest()
      {
        Field = "antiphishing_memo",
        Value = value
      });
      await ResponseHelper.ProcessResponseAsync(resUpdate, this.Navigation, "", "");
      if (resUpdate.Header.IsSuccess)
        App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentUser.Customer.AntiphishingMemo = value;
      return resUpdate;
    }

    private async Task ExecuteDelete()
    {
      // The first tap is tracked in both App Center and AT Internet with the "supprimer" label,
      // before any confirmation.
      Analytics.TrackEvent(this.GetType().FullName, (IDictionary<string, string>) new Dictionary<string, string>()
      {
        ["ACTION"] = "Navigate",
        ["BUTTON"] = "supprimer"
      });
      App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.MON_PROFIL_SÉCURITÉ_MÉMO_ANTI_PHISING_MODIFICATION_EVENT, GestureAction.Navigate, "supprimer");
      // Title and info come from the page translations, buttons from Global, so both dictionaries
      // must already be loaded. Confirming runs ExecuteConfirmDeteleAsync.
      await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ConfirmDialogPopup(this.Navigation, new VMConfirmDialog(this.Translations["ProfileAntiphishingMemo_Label_DeleteTitle"], this.Translations["ProfileAntiphishingMemo_Label_DeleteInfo"], this.GlobalTranslations["OKButton"], this.GlobalTranslations["CancelButton"], new Command(async () => await this.ExecuteConfirmDeteleAsync()), "", 260.0, 16.0, "8a000000", ""));
    }

    private async Task ExecuteConfirmDeteleAsync()
    {
      await this.ShowLoaderAsync();
      // The "supprimer-ok" label separates a confirmed delete from the first tap tracked in
      // ExecuteDelete.
      Analytics.TrackEvent(this.GetType().FullName, (IDictionary<string, string>) new Dictionary<string, string>()
      {
        ["ACTION"] = "Navigate",
        ["BUTTON"] = "supprimer-ok"
      });
      App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.MON_PROFIL_SÉCURITÉ_MÉMO_ANTI_PHISING_MODIFICATION_EVENT, GestureAction.Navigate, (object) "supprimer-ok");
      // Only ToDelete is set, so the request carries no memo value.
      RegisterUpdateAntiphishingResponse registerRes = await App.CurrentApp.Handler.MauiContext.Services.GetService<IAntiphishingService>().RegisterUpdateAntiphishingAsync(new RegisterUpdateAntiphishingRequest()
      {
        ToDelete = true
      });
      await ResponseHelper.ProcessUnsuccessfulResponseAsync(registerRes, this.Navigation, "", "");
      // On success the local state matches an empty memo: IsNewMemo is true and Memo is "". On
      // failure both stay as they were.
      if (registerRes?.Header != null && registerRes.Header.IsSuccess)
      {
        this.IsNewMemo = true;
        this.Memo = "";
      }
      // Reached whether or not the delete succeeded, so the loader shown at the start is always
      // hidden here.
      await this.HideLoaderAsync();
    }

    public Dictionary<string, string> Translations
    {
      get => this.mTranslations;
      set
      {
        this.SetProperty<Dictionary<string, string>>(ref this.mTranslations, value, "Translations");
      }
    }

    /// <summary>
    /// Replaced on every appearance; as a plain auto-property, setting it raises no change
    /// notification.
    /// </summary>
    public Dictionary<string, string> GlobalTranslations { get; set; }

    public bool IsNewMemo
    {
      get => this.mIsNewMemo;
      set => this.SetProperty<bool>(ref this.mIsNewMemo, value, nameof (IsNewMemo));
    }

    public string Memo
    {
      get => this.mMemo;
      set => this.SetProperty<string>(ref this.mMemo, value, nameof (Memo));
    }

    public ICommand EditCommand { get; set; }

    public ICommand DeleteCommand { get; set; }

    public ICommand AddMemo { get; set; }
  }
}
