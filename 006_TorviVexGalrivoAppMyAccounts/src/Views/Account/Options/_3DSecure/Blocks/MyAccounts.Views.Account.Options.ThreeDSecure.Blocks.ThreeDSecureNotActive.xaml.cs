/*
 * Builds a MAUI StackLayout whose child views are defined in the paired XAML file.
 */
using Microsoft.Maui.Controls;
namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.Options._3DSecure.Blocks;

public partial class ThreeDSecureNotActive : global::Microsoft.Maui.Controls.StackLayout
{
    public ThreeDSecureNotActive()
    {
        // Creates the XAML-declared children, so named elements can only be used after this call.
        InitializeComponent();
    }
}
