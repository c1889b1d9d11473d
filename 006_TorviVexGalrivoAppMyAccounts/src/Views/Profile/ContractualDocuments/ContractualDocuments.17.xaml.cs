/*
 * Builds a template that shows a grey info icon beside an italic, translated "info unavailable"
 * message, with the text colour taken from page resources or else from application resources.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.ContractualDocuments;

public partial class ContractualDocuments : ContentPage
{
    private DataTemplate CreateInfoUnavailableTemplate()
    {
        // The factory runs on each use, so every item gets its own grid, image and label.
        return new DataTemplate(() =>
        {
            var contractualDocuments = new Grid
            {
                VerticalOptions = LayoutOptions.StartAndExpand,
                Margin = new Thickness(20, 0, 20, 20),
                Padding = new Thickness(0),
                ColumnSpacing = 10
            };
            // The fixed 30-unit column matches the icon's width request, and the text column takes
            // the rest.
            contractualDocuments.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(30) });
            contractualDocuments.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            contractualDocuments.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var image = new Image
            {
                Source = ImageSource.FromFile("picto_gry_info_rect"),
                WidthRequest = 30,
                HeightRequest = 26,
                VerticalOptions = LayoutOptions.Start
            };
            Grid.SetColumn(image, 0);
            Grid.SetRow(image, 0);
            contractualDocuments.Children.Add(image);

            var label = new Label
            {
                VerticalOptions = LayoutOptions.StartAndExpand,
                HorizontalTextAlignment = TextAlignment.Start
            };
            Grid.SetColumn(label, 1);
            Grid.SetRow(label, 0);
            // The source is the grid, not the page, so the path reads whatever BindingContext the
            // grid inherits where the template is placed.
            label.SetBinding(Label.TextProperty,
                new Binding("BindingContext.Translations[ContractDocuments_Label_InfoUnavailable]", source: contractualDocuments));
            label.FontSize = 13;
            label.FontAttributes = FontAttributes.Italic;
            // Looked up each time the template creates content; the cast fails if the entry is not
            // a Color.
            label.TextColor = (Color)FindResource("warmGrey");
            contractualDocuments.Children.Add(label);

            return contractualDocuments;
        });
    }

    private object FindResource(string key)
    {
        // Page resources win; otherwise the application dictionary is used, or null comes back
        // when there is no current application.
        if (Resources.TryGetValue(key, out var value))
        {
            return value;
        }
        return Application.Current?.Resources[key];
    }
}
