/*
 * A MAUI error page that builds its view model from its own Navigation, the page itself, and the
 * caller's page name, translation prefix and optional terminate command. While shown, a status bar
 * behavior darkens the bar and is detached on leaving.
 */
using System.Windows.Input;
using CommunityToolkit.Maui.Behaviors;
using MesComptes.ViewModels.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Common;

public partial class GenericErrorV2
{
    /// <summary>
    /// Created on each appearance; OnDisappearing relies on OnAppearing having set it first.
    /// </summary>
    private StatusBarBehavior mStatusBarBehavior;

    public GenericErrorV2 (string pageName, string translationPrefix, ICommand terminateCommand = null)
    {
        InitializeComponent();
        BindingContext = new VMGenericErrorV2(Navigation, this, pageName, translationPrefix, terminateCommand);
    }

    
    protected override void OnAppearing()
    {
        mStatusBarBehavior = new StatusBarBehavior()
        {
            StatusBarColor = (Color)Application.Current.Resources["grey110"],
            StatusBarStyle = CommunityToolkit.Maui.Core.StatusBarStyle.LightContent
        };
        Behaviors.Add(mStatusBarBehavior);
    }
    
    protected override void OnDisappearing()
    {
        // Changed while still attached, so the new color can reach the status bar before removal.
        mStatusBarBehavior.StatusBarColor = (Color)Application.Current.Resources["brightOlive"];
        if (Behaviors.Contains(mStatusBarBehavior))
        {
            Behaviors.Remove(mStatusBarBehavior);
        }
        base.OnDisappearing();
    }
}
