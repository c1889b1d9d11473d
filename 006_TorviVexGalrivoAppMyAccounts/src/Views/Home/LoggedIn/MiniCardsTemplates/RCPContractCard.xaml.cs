/*
 * A MAUI StackLayout card whose child views come from its paired XAML markup.
 */
using Microsoft.Maui.Controls;
using TorviVex.Galrivo.App.MyAccounts.Converters;
namespace TorviVex.Galrivo.App.MyAccounts.Views.Home.LoggedIn.MiniCardsTemplates;
public partial class RCPContractCard : StackLayout
{
    public RCPContractCard()
    {
        // Builds the XAML-declared children; without this call the card stays empty.
        InitializeComponent();
    }
}
