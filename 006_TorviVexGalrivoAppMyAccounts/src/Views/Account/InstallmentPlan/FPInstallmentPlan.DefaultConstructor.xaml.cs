/*
 * Gives the page a parameterless constructor that builds its XAML-declared controls.
 */
using TorviVex.Galrivo.App.MyAccounts.Services;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.InstallmentPlan
{
    public partial class FPInstallmentPlan : ContentPage
    {
        public FPInstallmentPlan()
        {
            // Named XAML elements stay null until this call returns.
            InitializeComponent();
        }
    }
}
