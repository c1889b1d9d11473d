/*
 * Shows a popup with a given title and text, and removes itself from the Mopups stack when its tap
 * command runs.
 */
using System.Linq;
using Mopups.Pages;
using Mopups.Services;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Views.Account.AccountDetail;

public partial class ContractInfoPopup : PopupPage
{

    public System.Windows.Input.ICommand TapCommand => new Command(async () => await InfoPopup_Close());

    public ContractInfoPopup(string title, string text)
    {
        InitializeComponent();
        // Lets XAML bindings, such as TapCommand, resolve against this popup.
        BindingContext = this;

        InfoModalTitle.Text = title;
        InfoModalDescription.Text = text;
    }

    protected override System.Threading.Tasks.Task OnDisappearingAnimationBeginAsync()
    {
        return Content.FadeTo(1, 250);
    }

    private async System.Threading.Tasks.Task InfoPopup_Close()
    {
        // Checks the stack first, so a repeat tap after removal doesn't ask to remove an absent
        // page.
        if (Mopups.Services.MopupService.Instance.PopupStack.Contains(this))
        {
            await Mopups.Services.MopupService.Instance.RemovePageAsync(this);
        }
    }
}
