/*
 * Code-behind for a StackLayout card whose layout is declared in XAML.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.Home.LoggedIn.MiniCardsTemplates;

public partial class GXMContractCard : StackLayout
{
    public GXMContractCard()
    {
        // Builds the controls declared in the paired XAML markup.
        InitializeComponent();
    }
}
