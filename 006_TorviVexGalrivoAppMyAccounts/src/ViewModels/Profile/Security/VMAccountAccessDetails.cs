/*
 * View model for a page that shows one access grant and lets the user revoke it. The constructor
 * stores the grant, copies its ExternalMerchantName into AccessName, builds the delete command and
 * subscribes to the page's Appearing event. Each time the page appears it loads the
 * "AccountAccessDetails" translations, formats the description and list title from them, and wraps
 * the grant's AccessList in one detail block. The delete command first shows a confirmation dialog
 * built from those translations. Confirming it calls the grant service with the grant's revoke
 * link, records the outcome in IsDeleted and DeletionSuccess, then pops the page.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Security;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Web.Profile.ConnectionSecurity;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Security
{
  public class VMAccountAccessDetails : PageViewModel
  {
    /// <summary>
    /// Passed to the confirmation popup when it is shown.
    /// </summary>
    private INavigation mNavigation;
    private Dictionary<string, string> mTranslations;
    private ObservableCollection<VMAccountAccessDetailBlock> mAccountAccessDetailBlocks;
    private string mAccessDescription;
    private string mAccessFrameTitle;
    private string mAccessName;
    private bool mDeletionSuccess;
    private bool mIsDeleted;
    private Grant mGrant;

    public VMAccountAccessDetails(
      INavigation navigation,
      Page page,
      Grant grant,
      TitleBarDTO titleBarInfo)
      : base(navigation, page, titleBarInfo)
    {
      this.mNavigation = navigation;
      this.Grant = grant;
      // Reads mGrant, so it must follow the Grant assignment above, which fills that field through
      // the property setter.
      this.AccessName = this.mGrant.ExternalMerchantName;
      this.SetCommands();
      this.SetEventHandlers(page);
    }

    private void SetCommands()
    {
      // The command only opens the confirmation dialog; the revoke request is sent by the dialog's
      // confirm command.
      this.DeletePermissionsCommand = new Command(async () => await this.ExecuteConfirmation());
    }

    private void SetEventHandlers(Page page)
    {
      // Runs on every appearance, so translations and the detail block are rebuilt each time the
      // page is shown.
      page.Appearing += (EventHandler) (async (sender, e) => await this.OnAppearingAsync());
    }

    private async Task OnAppearingAsync() => await this.LoadTranslationsAsync();

    private async Task ExecuteConfirmation()
    {
      // Indexes the dictionary loaded in LoadTranslationsAsync, so the page must have appeared
      // first; a missing key throws KeyNotFoundException.
      string title = this.Translations["AccountAccessDetails_Confirmation_Popup_Title"];
      // Android gets upper-cased button captions; other platforms use the translated text
      // unchanged.
      string okText = DeviceInfo.Platform == DevicePlatform.Android ? this.Translations["AccountAccessDetails_Confirmation_Popup_OK"].ToUpper() : this.Translations["AccountAccessDetails_Confirmation_Popup_OK"];
      string cancelText = DeviceInfo.Platform == DevicePlatform.Android ? this.Translations["AccountAccessDetails_Confirmation_Popup_Cancel"].ToUpper() : this.Translations["AccountAccessDetails_Confirmation_Popup_Cancel"];
      // The merchant name fills the {0} placeholder, so a template "Revoke {0}?" with AccessName
      // "Shop" yields "Revoke Shop?".
      string details = string.Format(this.Translations["AccountAccessDetails_Confirmation_Popup_Details"], (object) this.AccessName);
      // ExecuteDeletePermissions is handed over as the confirm action; the remaining dialog
      // arguments are fixed layout values.
      await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ConfirmDialogPopup(this.mNavigation, new VMConfirmDialog(title, details, okText, cancelText, new Command(async () => await this.ExecuteDeletePermissions()), "", 260.0, 16.0, "8a000000", ""));
    }

    private async Task ExecuteDeletePermissions()
    {
      // Takes the first link whose Rel is "revoke"; its Href is the URL sent in the delete
      // request.
      string revokeUrl = Enumerable.FirstOrDefault<Link>(this.mGrant.Links, l => l.Rel == "revoke").Href;
      DeleteGrantResponse response = await App.CurrentApp.Handler.MauiContext.Services.GetService<IAccountAccessService>().DeleteGrantAsync(new DeleteGrantRequest()
      {
        DeleteURL = revokeUrl
      });
      // Success needs a non-null response, a non-null header and IsSuccess; a null response counts
      // as failure. IsDeleted is set in both branches, so only DeletionSuccess tells the outcome
      // apart.
      if (response != null && response.Header != null && response.Header.IsSuccess)
      {
        this.IsDeleted = true;
        this.DeletionSuccess = true;
      }
      else
      {
        this.IsDeleted = true;
        this.DeletionSuccess = false;
      }
      // The page is popped whichever branch ran, after both flags are set.
      await this.Navigation.PopAsync();
    }

    private async Task LoadTranslationsAsync()
    {
      this.Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("AccountAccessDetails");
      this.AccessDescription = string.Format(this.Translations["AccountAccessDetails_Label_Description"], (object) this.AccessName);
      // The grant's AccessDate fills the title template's {0}, formatted by string.Format's
      // default rules for its type.
      this.AccessFrameTitle = string.Format(this.Translations["AccountAccessDetails_Label_PermissionListTitle"], (object) this.mGrant.AccessDate);
      VMAccountAccessDetailBlock accountAccessDetailBlock = new VMAccountAccessDetailBlock()
      {
        Permissions = this.mGrant.AccessList
      };
      // A new collection replaces the old one, so repeated appearances keep exactly one block
      // instead of adding another.
      this.AccountAccessDetailBlocks = new ObservableCollection<VMAccountAccessDetailBlock>();
      this.AccountAccessDetailBlocks.Add(accountAccessDetailBlock);
    }

    public Dictionary<string, string> Translations
    {
      get => this.mTranslations;
      set
      {
        this.SetProperty<Dictionary<string, string>>(ref this.mTranslations, value, nameof (Translations));
      }
    }

    public Grant Grant
    {
      get => this.mGrant;
      set => this.SetProperty<Grant>(ref this.mGrant, value, nameof (Grant));
    }

    public string AccessName
    {
      get => this.mAccessName;
      set => this.SetProperty<string>(ref this.mAccessName, value, nameof (AccessName));
    }

    public string AccessFrameTitle
    {
      get => this.mAccessFrameTitle;
      set => this.SetProperty<string>(ref this.mAccessFrameTitle, value, nameof (AccessFrameTitle));
    }

    public string AccessDescription
    {
      get => this.mAccessDescription;
      set => this.SetProperty<string>(ref this.mAccessDescription, value, nameof (AccessDescription));
    }

    public ObservableCollection<VMAccountAccessDetailBlock> AccountAccessDetailBlocks
    {
      get => this.mAccountAccessDetailBlocks;
      set
      {
        this.SetPropertyValue<ObservableCollection<VMAccountAccessDetailBlock>>(ref this.mAccountAccessDetailBlocks, value, nameof (AccountAccessDetailBlocks));
      }
    }

    public bool DeletionSuccess
    {
      get => this.mDeletionSuccess;
      set => this.SetProperty<bool>(ref this.mDeletionSuccess, value, nameof (DeletionSuccess));
    }

    public bool IsDeleted
    {
      get => this.mIsDeleted;
      set => this.SetProperty<bool>(ref this.mIsDeleted, value, nameof (IsDeleted));
    }

    /// <summary>
    /// Assigned once in SetCommands from the constructor.
    /// </summary>
    public ICommand DeletePermissionsCommand { get; set; }
  }
}
