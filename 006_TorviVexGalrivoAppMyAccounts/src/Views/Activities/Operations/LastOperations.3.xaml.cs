/*
 * Loads the page's XAML layout, then creates a view model that holds a reference to this page.
 */
using TorviVex.Galrivo.App.MyAccounts.Model;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Activities.Operations
{
    public partial class LastOperations : ContentPage
    {
        private LastOperationsViewModel viewModel;

        public LastOperations()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the page passed in already has its XAML elements
            // built.
            viewModel = new LastOperationsViewModel(this);
        }
    }
}
