/*
 * MAUI content view whose constructor just builds the layout declared in its XAML markup.
 */
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Shared;

public partial class RatingsEntryV2 : ContentView
{
    public RatingsEntryV2()
    {
        InitializeComponent();
    }
}
