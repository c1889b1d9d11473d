/*
 * Holds the display state of one installment plan card, filled in through its setters by the list
 * page after construction. The contract key set on it is what the page's contract filter compares
 * against, and its commands open the initial, current or updated views of the plan. Dates and
 * their formatted labels are stored side by side, and each property raises change notifications
 * through SetProperty.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.DepriciableAccount;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Activities.InstallmentPlans;

public class VMInstallmentPlansBlock : BaseViewModel
{
  private string mDisplayableLabel;
  private DateTime mInitialDate;
  private DateTime mTodayDate;
  private string mInitialDateString;
  private string mTodayDateString;
  private string mUpdatedInstallmentDateString;
  /// <summary>
  /// Set from the account Guid, which equals the matching contract key; the contract filter keeps
  /// cards whose value equals the chosen key.
  /// </summary>
  private string mContractGuid;
  /// <summary>
  /// False for cards with no today entry, in which case OpenTodayDateCommand stays null.
  /// </summary>
  private bool mHasTodayDate;
  private bool mHasUpdatedInstallment;
  /// <summary>
  /// Image resource name, e.g. "picto_grn_prod_fp_12" for an FP plan whose initial duration is 12.
  /// </summary>
  private string? mCardImage;
  private double mCardWidth;
  private double mCardHeight;

  public VMInstallmentPlansBlock(Dictionary<string, string> translations)
  {
    Translations = translations;
  }

  public DateTime InitialDate
  {
    get => mInitialDate;
    set => SetProperty(ref mInitialDate, value);
  }

  public DateTime TodayDate
  {
    get => mTodayDate;
    set => SetProperty(ref mTodayDate, value);
  }

  public string InitialDateString
  {
    get => mInitialDateString;
    set => SetProperty(ref mInitialDateString, value);
  }

  public string TodayDateString
  {
    get => mTodayDateString;
    set => SetProperty(ref mTodayDateString, value);
  }

  public string UpdatedInstallmentDateString
  {
    get => mUpdatedInstallmentDateString;
    set => SetProperty(ref mUpdatedInstallmentDateString, value);
  }

  public string DisplayableLabel
  {
    get => mDisplayableLabel;
    set => SetProperty(ref mDisplayableLabel, value);
  }

  public string ContractGuid
  {
    get => mContractGuid;
    set => SetProperty(ref mContractGuid, value);
  }

  public bool HasTodayDate
  {
    get => mHasTodayDate;
    set => SetProperty(ref mHasTodayDate, value);
  }

  public bool HasUpdatedInstallment
  {
    get => mHasUpdatedInstallment;
    set => SetProperty(ref mHasUpdatedInstallment, value);
  }

  /// <summary>
  /// The new modifier hides the base member of the same name, so a BaseViewModel reference reads
  /// the base member instead.
  /// </summary>
  public new Dictionary<string, string> Translations { get; set; }

  public string CardImage
  {
    get => mCardImage;
    set => SetProperty(ref mCardImage, value);
  }

  /// <summary>
  /// Set by the list page: 24 for FP and FIN, 15 for PP and 29 for every other type.
  /// </summary>
  public double CardWidth
  {
    get => mCardWidth;
    set => SetProperty(ref mCardWidth, value);
  }

  /// <summary>
  /// Set by the list page: 24 for FP and FIN, 19 for PP and 17 for every other type.
  /// </summary>
  public double CardHeight
  {
    get => mCardHeight;
    set => SetProperty(ref mCardHeight, value);
  }

  public ICommand OpenInitialDateCommand { get; set; }

  public ICommand OpenTodayDateCommand { get; set; }

  /// <summary>
  /// Assigned only when the card has updated installments; otherwise it stays null.
  /// </summary>
  public ICommand OpenUpdatedInstallmentCommand { get; set; }
}
