/*
 * Shows a bottom sheet whose view model receives the translations, the legal text and a command
 * that dismisses the sheet.
 */
using CommunityToolkit.Maui.Behaviors;
using MesComptes.ViewModels.Account.CashAdvance;
using The49.Maui.BottomSheet;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.CashAdvance;

public partial class AdvantageBottomSheet : BottomSheet
{
    public AdvantageBottomSheet(Dictionary<string, string> translations, string legalMentions)
    {
        InitializeComponent();

        // Passing dismissal as a command means the view model can close the sheet without a
        // reference to it.
        Command command = new Command(async () => await DismissAsync(true));
        BindingContext = new VMAdvantagesBottomSheet(Navigation, translations, command, legalMentions);
    }
}
