/*
 * Base for mini-card view models: holds the shared translation dictionary and a currency symbol,
 * both set once by the constructor.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Home;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Shapes;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Home.LoggedIn.MiniCardsTemplates;

public class VMCardBase : BaseViewModel
{
    public Dictionary<string, string> Translations { get; set; }
    public string CurrencySymbol { get; set; }

    public VMCardBase(Dictionary<string, string> translations, string currencySymbol)
    {
        Translations = translations;
        // A space is put in front of the symbol, so "EUR" is stored as " EUR" and can be appended
        // straight after an amount.
        CurrencySymbol = " " + currencySymbol;
    }
}
