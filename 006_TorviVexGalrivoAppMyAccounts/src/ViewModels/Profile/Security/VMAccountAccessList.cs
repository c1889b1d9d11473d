/*
 * Builds the list of connected-app access blocks from a grants list each time the page appears,
 * after the page translations are loaded. Each block's command opens an AccountAccessDetails page
 * for its grant and subscribes to that page's Disappearing event. When the details page closes,
 * the IsDeleted and DeletionSuccess flags on its view model decide what happens. A successful
 * deletion removes the grant from the source list and its block from the collection, then shows a
 * success toast. A failed deletion only shows a failure toast.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Views.Profile.Security;
using System.Collections.ObjectModel;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Security;

/// <summary>
/// View model for VMAccountAccessList.
/// </summary>
public class VMAccountAccessList : Common.PageViewModel
{
  #region PRIVATE PROPERTIES

    private Microsoft.Maui.Controls.INavigation mNavigation;

    /// <summary>
    /// Source of every block: the collection is rebuilt from this list on each appearance, so a
    /// deleted grant must be removed here too or it would come back.
    /// </summary>
    private Model.Security.GrantsList mGrantsList;

    private System.Collections.Generic.Dictionary<string, string> mTranslations;

    private ObservableCollection<VMAccountAccessBlock> mAccountAccessBlocks;

    #endregion

    #region CONSTRUCTOR

    /// <summary>
    /// Initializes a new instance of the <see cref="VMAccountAccessList"/> class.
    /// </summary>
    /// <param name="navigation">INavigation.</param>
    /// <param name="page">Current page.</param>
    /// <param name="grantsList">List of connected apps.</param>
    /// <param name="titleBarInfo">TitleBarDTO.</param>
    public VMAccountAccessList(Microsoft.Maui.Controls.INavigation navigation,
      Microsoft.Maui.Controls.Page page,
      GrantsList grantsList,
      TitleBarDTO titleBarInfo)
      : base(navigation, page, titleBarInfo)
    {
      this.mNavigation = navigation;
      this.mGrantsList = grantsList;
      // Nothing loads at construction, so AccountAccessBlocks and Translations stay null until the
      // page first appears.
      this.SetEventHandlers(page);
    }

    #endregion

    #region PROPERTIES

    /// <summary>
    /// Translations.
    /// </summary>
    public System.Collections.Generic.Dictionary<string, string> Translations
    {
      get
      {
        return this.mTranslations;
      }

      set
      {
        _ = this.SetProperty(ref this.mTranslations, value);
      }
    }

    /// <summary>
    /// List of VMAccountAccessBlock.
    /// </summary>
    public System.Collections.ObjectModel.ObservableCollection<VMAccountAccessBlock> AccountAccessBlocks
    {
      get { return this.mAccountAccessBlocks; }
      set { this.SetPropertyValue(ref this.mAccountAccessBlocks, value); }
    }
    #endregion

    #region private methods
    /// <summary>
    /// Set the event handlers.
    /// </summary>
    /// <param name="page">Current page.</param>
    private void SetEventHandlers(Microsoft.Maui.Controls.Page page) => page.Appearing += async (sender, e) => await this.OnAppearingAsync();

    /// <summary>
    /// Event handler for Page.Appearing.
    /// </summary>
    private async System.Threading.Tasks.Task OnAppearingAsync() => await this.LoadTranslationsAsync();

    /// <summary>
    /// Execute open Account access details.
    /// </summary>
    /// <param name="grant">Connected app.</param>
    private async System.Threading.Tasks.Task ExecuteOpenAccountDetails(Grant grant)
    {
      AccountAccessDetails page = new(grant);
      // Subscribing before the push lets this view model read the deletion result from the details
      // page's view model once that page is left.
      page.Disappearing += Page_Disappearing;
      await this.Navigation.PushAsync(page);
    }

    private async void Page_Disappearing(object sender, System.EventArgs e)
    {
      AccountAccessDetails page = (AccountAccessDetails)sender;

      // Both flags must be true for removal; IsDeleted with a failed deletion falls to the failure
      // toast, and no deletion does nothing.
      if(((VMAccountAccessDetails)page.BindingContext).IsDeleted && ((VMAccountAccessDetails)page.BindingContext).DeletionSuccess)
      {
        // The grants source is updated too, so the Appearing reload does not rebuild the removed block.
        Grant deletedGrant = this.mGrantsList?.Grants?.FirstOrDefault(x => x.ExternalMerchantId == ((VMAccountAccessDetails)page.BindingContext).Grant.ExternalMerchantId);
        // Null when Grants is null or no grant has the matching ExternalMerchantId.
        if(deletedGrant != null)
        {
          _ = this.mGrantsList.Grants.Remove(deletedGrant);
        }
        // The AccessName fills the format placeholder of the translated success message, so
        // Translations must already be loaded.
        await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ToastPopup(this.Navigation, string.Format(Translations["AccountAccessList_Popup_Label_Success"], ((VMAccountAccessDetails)page.BindingContext).AccessName), true);

        // Blocks are matched on AccessID, which LoadTranslationsAsync copies from
        // ExternalMerchantId.
        VMAccountAccessBlock deletedAccountAccess = this.AccountAccessBlocks.FirstOrDefault(x => x.AccessID == ((VMAccountAccessDetails)page.BindingContext).Grant.ExternalMerchantId);
        if(deletedAccountAccess != null)
        {
          _ = this.AccountAccessBlocks.Remove(deletedAccountAccess);
        }
      }
      else if(((VMAccountAccessDetails)page.BindingContext).IsDeleted && !((VMAccountAccessDetails)page.BindingContext).DeletionSuccess)
      {
        await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ToastPopup(this.Navigation, string.Format(Translations["AccountAccessList_Popup_Label_Failure"], ((VMAccountAccessDetails)page.BindingContext).AccessName), false);
      }
    }

    /// <summary>
    /// Load translations async for the page.
    /// </summary>
    private async System.Threading.Tasks.Task LoadTranslationsAsync()
    {
      // Translations are loaded first because each block's permission label is formatted from
      // them.
      this.Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("AccountAccessList");

      // A new collection on each load keeps blocks from being added twice when the page appears
      // again.
      AccountAccessBlocks = new ObservableCollection<VMAccountAccessBlock>();

      // A null list or null Grants leaves the collection empty rather than null.
      if(mGrantsList == null || mGrantsList.Grants == null)
      {
        return;
      }
      foreach(Grant g in mGrantsList.Grants)
      {
        // For example, a grant whose Scope holds 3 entries gets the permissions label formatted
        // with 3.
        VMAccountAccessBlock ab = new()
        {
          AccessName = g.ExternalMerchantName,
          AccessID = g.ExternalMerchantId,
          NumberOfPermissions = string.Format(Translations["AccountAccessList_Label_Permissions"], g.Scope.Count),
          OpenAccountAccessDetailsCommand = new Microsoft.Maui.Controls.Command(async () => await ExecuteOpenAccountDetails(g))
        };

        AccountAccessBlocks.Add(ab);
      }
    }

    #endregion
  }
