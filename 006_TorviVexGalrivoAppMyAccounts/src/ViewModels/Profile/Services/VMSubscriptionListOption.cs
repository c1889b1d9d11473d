/*
 * Turns one Contract into the display state of a subscription row. The constructor derives what
 * needs only the contract: the long label as the name, a subscribed flag from
 * EBankStatementSubscription's status code, a status icon, and a product picture and size chosen
 * by TypeCode. The translated status text and its color need the ProfileSubscriptions dictionary,
 * so they stay unset until the page's Appearing event runs LoadTranslationsAsync, which recomputes
 * them from IsSubscribed on each appearance.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Graphics;
using System;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Services;

  public class VMSubscriptionListOption : PageViewModel
  {
    #region Private Fields
    private Contract mContract;
    private Dictionary<string, string> mTranslations;
    private string mSubscriptionName;
    private bool mIsSubscribed;
    private bool mIsLastItem;
    private string mSubImage;
    private string mSubStatusImage;
    private string mSubscriptionStatus;
    private double mCardWidth;
    private double mCardHeight;
    private Color mSubStatusColor;
    #endregion

    #region Constructor
    public VMSubscriptionListOption(INavigation navigation, Microsoft.Maui.Controls.Page page, Contract contract, bool isLastItem) : base(navigation, page, new TitleBarDTO())
    {
      mContract = contract;      

      SubscriptionName = mContract.DisplayableLongLabel;

      // The null-conditional makes a contract with no EBankStatementSubscription yield null, which
      // fails the comparison, so it counts as not subscribed; the match is ordinal and
      // case-sensitive, so only exactly "SUBSCRIBED" sets true.
      IsSubscribed = mContract.EBankStatementSubscription?.StatusCode == "SUBSCRIBED" ? true : false;
      SubStatusImage = IsSubscribed ? "picto_grn_success_filled.png" : "picto_gry_x.png";

      // Unlisted codes and a null TypeCode fall to the default branch, since a switch on a null
      // string matches no case label.
      switch (mContract.TypeCode)
      {
        case "RCP":
          SubImage = "picto_grn_card";
          CardWidth = 40;
          CardHeight = 28;
          break;
        case "RCD":
          SubImage = "picto_grn_prod_rcd";
          CardWidth = 38;
          CardHeight = 32;
          break;
        case "PP":
          SubImage = "picto_grn_prod_sm_pp";
          CardWidth = 24;
          CardHeight = 31;
          break;
        case "GMP":
          SubImage = "picto_grn_prod_gmp";
          CardWidth = 32;
          CardHeight = 30;
          break;
        case "FP":
          // The duration is appended as text, e.g. InitialDuration 12 gives
          // "picto_grn_prod_fp_12"; FIN follows the same pattern, and both use a 34 by 34 size.
          SubImage = "picto_grn_prod_fp_" + mContract.InitialDuration;
          CardWidth = 34;
          CardHeight = 34;
          break;
        case "FIN":
          SubImage = "picto_grn_prod_fin_" + mContract.InitialDuration;
          CardWidth = 34;
          CardHeight = 34;
          break;
        default:
          // The fallback reuses the RCP size of 40 by 28 but a different picture name from the RCP
          // case.
          SubImage = "picto_grn_prod_rcp";
          CardWidth = 40;
          CardHeight = 28;
          break;
      }

      IsLastItem = isLastItem;

      SetEventHandlers(page);
    }

    private void SetEventHandlers(Microsoft.Maui.Controls.Page page)
    {
      // Each instance adds its own handler to the page it was given, so translations and the
      // status label reload on every appearance of that page.
      page.Appearing += async (sender, e) => await OnAppearingAsync();
    }
    #endregion

    #region Public Commands
    public Dictionary<string, string> Translations { get => mTranslations; set => SetProperty(ref mTranslations, value); }
    public string SubscriptionName { get => mSubscriptionName; set => SetProperty(ref mSubscriptionName, value); }
    public bool IsSubscribed { get => mIsSubscribed; set => SetProperty(ref mIsSubscribed, value); }
    public bool IsLastItem { get => mIsLastItem; set => SetProperty(ref mIsLastItem, value); }
    public string SubImage { get => mSubImage; set => SetProperty(ref mSubImage, value); }
    public string SubStatusImage { get => mSubStatusImage; set => SetProperty(ref mSubStatusImage, value); }
    public string SubscriptionStatus { get => mSubscriptionStatus; set => SetProperty(ref mSubscriptionStatus, value); }
    public double CardWidth { get => mCardWidth; set => SetProperty(ref mCardWidth, value); }
    public double CardHeight { get => mCardHeight; set => SetProperty(ref mCardHeight, value); }
    public Color SubStatusColor { get => mSubStatusColor; set => SetProperty(ref mSubStatusColor, value); }
        #endregion

    #region Private Methods
    private async Task OnAppearingAsync()
    {
      await LoadTranslationsAsync();
    }

    private async Task LoadTranslationsAsync()
    {
      // Fetched from the ITranslationService in the app's MAUI service provider; both label keys
      // must be present, because the Dictionary indexer throws KeyNotFoundException for a missing
      // key.
      Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("ProfileSubscriptions");

      SubscriptionStatus = IsSubscribed ? Translations["ProfileSubscriptions_Label_Subscribed"].ToUpper() : Translations["ProfileSubscriptions_Label_NotSubscribed"].ToUpper();
      // The colors are looked up in the application resources by key and cast directly, so each
      // key must exist and hold a Color.
      SubStatusColor = IsSubscribed ? (Color)Application.Current.Resources["brightOlive"] : (Color)Application.Current.Resources["warmGrey"];
    }
    #endregion

  }
