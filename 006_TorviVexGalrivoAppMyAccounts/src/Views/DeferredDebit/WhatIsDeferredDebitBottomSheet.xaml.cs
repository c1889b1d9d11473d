/*
 * Code-behind for a bottom sheet that binds to a view model built from translations, a
 * paid-service flag and a dismiss command.
 */
using MesComptes.ViewModels.DeferredDebit;
using The49.Maui.BottomSheet;

namespace TorviVex.Galrivo.App.MyAccounts.Views.DeferredDebit;

public partial class WhatIsDeferredDebitBottomSheet : BottomSheet
{

    public WhatIsDeferredDebitBottomSheet(Dictionary<string, string> translations, bool isPaidService)
	{
		InitializeComponent();
        // Passing this command to the view model lets it close the sheet through DismissAsync.
        var closeCommandTask = new Command(async () => await DismissAsync());
        BindingContext = new VMWhatIsDeferredDebitBottomSheet(Navigation, translations, isPaidService, closeCommandTask);
    }
}
