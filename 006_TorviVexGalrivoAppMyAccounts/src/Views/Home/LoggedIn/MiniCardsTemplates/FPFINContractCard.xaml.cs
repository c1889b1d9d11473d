/*
 * Defines a card view as a StackLayout whose content comes from its paired XAML markup and adds no
 * behaviour of its own.
 */
using Microsoft.Maui.Controls.Xaml;
using TorviVex.Galrivo.App.MyAccounts.Converters;
using TorviVex.Galrivo.App.MyAccounts.ViewModels;
using Microsoft.Maui.Controls;
using Mopups.Pages;
using Shadow = Microsoft.Maui.Controls.Shadow;
using Microsoft.Maui.Graphics;
using CommunityToolkit.Maui.Behaviors;


namespace TorviVex.Galrivo.App.MyAccounts.Views.Home.LoggedIn.MiniCardsTemplates;

    public partial class FPFINContractCard : Microsoft.Maui.Controls.StackLayout
    {
        public FPFINContractCard()
        {
            // Builds the children declared in XAML; named elements stay null until this runs.
            InitializeComponent();
        }
    }
