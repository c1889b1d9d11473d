/*
 * Holds the display state of one archive-year row: the year text and a last-item flag raise change
 * notifications through SetProperty, and the row carries a settable command.
 */
using System.Collections.Generic;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Activities.BankStatements;

public class VMBankStatementsYearsBlock : BaseViewModel
{
  private string mArchiveYear;
  private bool mIsLastItem;

  public VMBankStatementsYearsBlock(Dictionary<string, string> translations)
  {
    Translations = translations;
  }

  public string ArchiveYear
  {
    get => mArchiveYear;
    set => SetProperty(ref mArchiveYear, value);
  }

  public bool IsLastItem
  {
    get => mIsLastItem;
    set => SetProperty(ref mIsLastItem, value);
  }

  /// <summary>
  /// Hides the base member of the same name, so the dictionary passed to the constructor is seen
  /// only through this type.
  /// </summary>
  public new Dictionary<string, string> Translations { get; set; }
  public ICommand OpenYearArchiveCommand { get; set; }
}
