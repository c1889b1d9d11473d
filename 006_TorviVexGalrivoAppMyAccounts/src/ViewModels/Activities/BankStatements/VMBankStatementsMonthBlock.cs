/*
 * Holds the display state of one month row: the month text, a date label and a last-item flag each
 * raise change notifications through SetProperty, and a settable command is attached to the row.
 */
using System.Collections.Generic;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Activities.BankStatements;

public class VMBankStatementsMonthBlock : BaseViewModel
{
  private string mMonth;
  private string mDateString;
  private bool mIsLastItem;

  public VMBankStatementsMonthBlock(Dictionary<string, string> translations)
  {
    Translations = translations;
  }

  public string Month
  {
    get => mMonth;
    set => SetProperty(ref mMonth, value);
  }

  public string DateString
  {
    get => mDateString;
    set => SetProperty(ref mDateString, value);
  }

  public bool IsLastItem
  {
    get => mIsLastItem;
    set => SetProperty(ref mIsLastItem, value);
  }

  /// <summary>
  /// The new modifier hides the base member of the same name, so code holding a BaseViewModel
  /// reference reads the base member, not this one.
  /// </summary>
  public new Dictionary<string, string> Translations { get; set; }
  public ICommand OpenBankStatementCommand { get; set; }
}
