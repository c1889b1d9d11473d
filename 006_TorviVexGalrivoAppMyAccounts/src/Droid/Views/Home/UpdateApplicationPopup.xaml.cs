/*
 * Shows an update popup bound to a VMUpdateApplicationPopup built from the given navigation and
 * translations, and the back button cannot dismiss it.
 */
using CommunityToolkit.Maui.Core;
using Microsoft.Maui.Controls;
using Mopups.Pages;
using Mopups.Services;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Home;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Views.Home;

public partial class UpdateApplicationPopup: PopupPage
{
    public UpdateApplicationPopup(INavigation navigation, Dictionary<string, string> translations)
    {
        InitializeComponent();
        BindingContext = new VMUpdateApplicationPopup(navigation, translations);
    }
    protected override Task OnDisappearingAnimationBeginAsync()
    {
        // Animates opacity toward 1 over 250 ms rather than 0, so the content stays visible while
        // the popup closes.
        return Content.FadeTo(1, 250, null);
    }

    protected override bool OnBackButtonPressed()
    {
        // Prevent hide popup
        return true;
    }

}
