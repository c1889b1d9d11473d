/*
 * Code-behind for a MAUI StackLayout card whose content is loaded from its paired XAML.
 */
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Home.LoggedIn.MiniCardsTemplates
{
    public partial class GMPContractCard : StackLayout
    {
        public GMPContractCard()
        {
            // Builds the child views declared in the markup.
            InitializeComponent();
        }
    }
}
