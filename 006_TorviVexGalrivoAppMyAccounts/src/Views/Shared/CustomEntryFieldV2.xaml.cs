/*
 * Passes this view's title label, entry and underline box to the view model's OnStart whenever a
 * non-null binding context arrives, and gives the entry a fixed height on Android.
 */
using TorviVex.Galrivo.App.MyAccounts.Behaviors;
using TorviVex.Galrivo.App.MyAccounts.Controls;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Shared;
public partial class CustomEntryFieldV2 : ContentView
{
    protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();

        // A binding context that is not a VMCustomEntryFieldV2 throws when cast.
        if (BindingContext != null)
        {
            ((VMCustomEntryFieldV2)BindingContext).OnStart(LabelTitle, EntryField, underlineBoxView);
        }
    }

    public CustomEntryFieldV2()
	{
		InitializeComponent();
        // This runs after InitializeComponent because EntryField is only assigned there.
        if (DeviceInfo.Platform == DevicePlatform.Android)
            EntryField.HeightRequest = 50;
    }
}
