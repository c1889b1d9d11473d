/*
 * Builds a bottom sheet whose view model receives the translations, legal text and a command that
 * closes the sheet, then tints its check image once loaded.
 */
using CommunityToolkit.Maui.Behaviors;
using The49.Maui.BottomSheet;
using MesComptes.ViewModels.Account.TransferCC;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferCC;

public partial class AdvantageBottomSheet : BottomSheet
{
    public AdvantageBottomSheet(Dictionary<string, string> translations, string legalMentions)
    {
        InitializeComponent();

        // Passing true animates the dismissal.
        Command closeCommand = new(async () => { await DismissAsync(true); });
        BindingContext = new VMAdvantagesBottomSheet(Navigation, translations, closeCommand, legalMentions);
        // The tint behavior is attached from the Loaded handler.
        Loaded += (_, __) =>
            checkImg.Behaviors.Add(new IconTintColorBehavior
            {
                TintColor = Color.FromArgb("#005470")
            });

    }
}
