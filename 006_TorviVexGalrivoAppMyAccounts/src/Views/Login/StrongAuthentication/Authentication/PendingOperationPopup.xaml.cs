/*
 * Mopups popup page that hands its behaviour to a view model built from the navigation,
 * translations, resync flag and the page itself.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.Authentication;
using Microsoft.Maui.Controls;
using Mopups.Pages;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.Authentication;

public partial class PendingOperationPopup : PopupPage
{
    bool mIsBusy;

    public PendingOperationPopup(INavigation navigation, Dictionary<string, string> translations, bool hasTokenBeenResynced)
    {
        InitializeComponent();
        
        BindingContext = new VMPendingOperationPopup(navigation, translations, this, hasTokenBeenResynced);
    }

    protected override Task OnDisappearingAnimationBeginAsync()
    {
        // Animates the content's opacity to 1 over 250 milliseconds and returns that task.
        return Content.FadeTo(1, 250);
    }
}
