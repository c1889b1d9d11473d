/*
 * MAUI StackLayout card whose content comes from its paired XAML markup.
 */
using Microsoft.Maui.Controls;

using TorviVex.Galrivo.App.MyAccounts.Converters;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Home.LoggedIn.MiniCardsTemplates
{
    public partial class PPContractCard : StackLayout
    {
        public PPContractCard()
        {
            // Builds the XAML-declared children; without this call the card stays empty.
            InitializeComponent();
        }
    }
}
