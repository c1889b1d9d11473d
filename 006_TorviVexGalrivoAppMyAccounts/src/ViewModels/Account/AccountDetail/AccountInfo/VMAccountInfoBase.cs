/*
 * Base view model for account-info blocks. It keeps the translation table and a currency symbol
 * for bindings, and wires InfoCommand to the overridable ExecuteShowInfoPopUpAsync.
 */
using System.Collections.Generic;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountDetail.AccountInfo;

public class VMAccountInfoBase : BaseViewModel
{
    public VMAccountInfoBase(Dictionary<string, string> translations, string currencySymbol)
    {
        Translations = translations;
        // The symbol is stored with a leading space, so "€" becomes " €".
        CurrencySymbol = $" {currencySymbol}";
        SetCommands();
    }

    private void SetCommands()
    {
        InfoCommand = new Command(async () => await ExecuteShowInfoPopUpAsync());
    }

    public virtual async Task ExecuteShowInfoPopUpAsync()
    {

    }

    public Dictionary<string, string> Translations { get; set; }

    public ICommand InfoCommand { get; set; }

    public string CurrencySymbol { get; set; }

}
