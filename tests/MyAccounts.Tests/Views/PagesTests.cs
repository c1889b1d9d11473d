using Microsoft.Maui.Controls.Xaml;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TitleBar;
using TitleBar = TorviVex.Galrivo.App.MyAccounts.Views.Shared.TitleBar;

namespace MyAccounts.Tests.Views;

/// <summary>
/// Creates the app's compiled views with their view models. The views look their colours up in the
/// application's resources, so an Application holding the app's colour dictionary
/// (MesComptes_Android/Resources/Styles/Colors.xaml) stands for the app.
/// </summary>
public class PagesTests
{
    private static readonly object Gate = new();

    private static void EnsureApplication()
    {
        lock (Gate)
        {
            if (Application.Current != null)
            {
                return;
            }

            var assembly = typeof(TitleBar).Assembly;
            var colors = assembly.GetCustomAttributes(typeof(XamlResourceIdAttribute), false).Cast<XamlResourceIdAttribute>()
                .Single(a => a.Path.EndsWith("Resources/Styles/Colors.xaml"));
            var application = new Application();
            application.Resources.MergedDictionaries.Add((ResourceDictionary)Activator.CreateInstance(colors.Type));
            Application.Current = application;
        }
    }

    [Fact]
    public void TitleBar_ShowsTheViewModelsTitleInTheLabelForItsButtons()
    {
        EnsureApplication();
        var titleBar = new TitleBar { BindingContext = new VMTitleBar(null, "Mes comptes", hasBackButton: true) };

        var titleLabel = titleBar.FindByName<Label>("TitleLabel");
        var largeLabel = titleBar.FindByName<Label>("TitleLabelLarge");

        Assert.Equal("Mes comptes", titleLabel.Text);
        Assert.True(titleLabel.IsVisible);
        Assert.False(largeLabel.IsVisible);
    }
}
