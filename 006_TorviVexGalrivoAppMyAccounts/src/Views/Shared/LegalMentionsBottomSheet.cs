/*
 * Displays the given legal mentions text in a bottom sheet whose view model gets a command that
 * dismisses the sheet.
 */
using The49.Maui.BottomSheet;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Shared;
public partial class LegalMentionsBottomSheet : BottomSheet
{
    public LegalMentionsBottomSheet(string legalMentions)
    {
        InitializeComponent();

        // The command closes this sheet, animated, when the view model runs it.
        Command command = new(async () =>
        {
            await this.DismissAsync(true);
        });

        BindingContext = new VMLegalMentionsBottomSheet(Navigation,
			legalMentions, command);
    }
}
