/*
 * Builds, in code, the template shown when contract information is unavailable. It lays out an
 * info icon beside an italic grey label. The label's text is bound to a translation in the page's
 * binding context, and its colour comes from the page's resources or, failing that, the
 * application's.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.ContractualDocuments;

public partial class ContractualDocuments : ContentPage
{
    /// <summary>
    /// Every read creates a new DataTemplate, which calls CreateInfoUnavailableView for each view
    /// it produces.
    /// </summary>
    private DataTemplate InfoUnavailableTemplate => new DataTemplate(CreateInfoUnavailableView);

    private View CreateInfoUnavailableView()
    {
        var grid = new Grid
        {
            VerticalOptions = LayoutOptions.StartAndExpand,
            Margin = new Thickness(20, 0, 20, 20),
            Padding = new Thickness(0),
            ColumnSpacing = 10,
            ColumnDefinitions =
            {
                new ColumnDefinition { Width = new GridLength(30) },
                new ColumnDefinition { Width = GridLength.Star }
            },
            RowDefinitions =
            {
                new RowDefinition { Height = GridLength.Auto }
            }
        };

        var icon = new Image
        {
            Source = ImageSource.FromFile("picto_gry_info_rect"),
            WidthRequest = 30,
            HeightRequest = 26,
            VerticalOptions = LayoutOptions.Start
        };
        Grid.SetColumn(icon, 0);
        Grid.SetRow(icon, 0);
        grid.Children.Add(icon);

        var label = new Label
        {
            VerticalOptions = LayoutOptions.StartAndExpand,
            HorizontalTextAlignment = TextAlignment.Start
        };
        Grid.SetColumn(label, 1);
        Grid.SetRow(label, 0);
        // The page itself is the binding source, so the label reads the page's context rather than
        // the item it is templated for.
        label.SetBinding(Label.TextProperty,
            new Binding("BindingContext.Translations[ContractDocuments_Label_InfoUnavailable]", source: this));
        label.FontSize = 13;
        label.FontAttributes = FontAttributes.Italic;
        label.TextColor = (Color)FindResource("warmGrey");
        grid.Children.Add(label);

        return grid;
    }

    private object FindResource(string key)
    {
        // Page-level resources take priority over application-wide ones with the same key.
        if (Resources.TryGetValue(key, out var value))
        {
            return value;
        }

        // Yields null when Application.Current is null.
        return Application.Current?.Resources[key];
    }
}
