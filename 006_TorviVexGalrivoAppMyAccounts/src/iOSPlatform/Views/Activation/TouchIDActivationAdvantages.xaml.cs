/*
 * Code-behind for a XAML page that only loads its markup.
 */
using TorviVex.Galrivo.App.MyAccounts.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.iOSPlatform.Views.Activation;

public partial class TouchIDActivationAdvantages : ContentPage
{
    public TouchIDActivationAdvantages()
    {
        // Builds the elements declared in XAML; named elements are unset before this runs.
        InitializeComponent();
    }
}
