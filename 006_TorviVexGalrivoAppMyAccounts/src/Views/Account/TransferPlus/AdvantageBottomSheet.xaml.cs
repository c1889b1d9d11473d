/*
 * Shows a bottom sheet of transfer advantages by binding a view model built from the navigation,
 * translations, legal mentions and a close command, then tints the check image once the sheet
 * loads.
 */
using CommunityToolkit.Maui.Behaviors;
using MesComptes.ViewModels.Account.TransferPlus;
using The49.Maui.BottomSheet;
using Command = Microsoft.Maui.Controls.Command;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferPlus;

public partial class AdvantageBottomSheet
{
    public AdvantageBottomSheet(Dictionary<string, string> translations, string legalMentions)
    {
        InitializeComponent();

        // Handed to the view model so it can dismiss the sheet that owns it.
        var closeCommand = new Command(async () => await DismissAsync(true));

        BindingContext = new VMAdvantagesBottomSheet(Navigation, translations, closeCommand, legalMentions);

        Loaded += (_, _) =>
        {
            checkImg.Behaviors.Add(new IconTintColorBehavior
            {
                TintColor = Color.FromArgb("#005470")
            });
        };
    }
    
}
