/*
 * Builds in code the row template for a list of contractual documents. Each row is a tappable
 * stack holding a grid with the bound document name and a chevron, then a one-unit separator line.
 * Colours and the converter come from FindResource, which checks the page's resources before the
 * application's.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.ContractualDocuments;

public partial class ContractualDocuments : ContentPage
{
    private DataTemplate CreateDocumentItemTemplate()
    {
        return new DataTemplate(() =>
        {
            var itemLayout = new StackLayout
            {
                Margin = new Thickness(0),
                HorizontalOptions = LayoutOptions.Fill,
                Spacing = 0,
                Padding = new Thickness(0)
            };

            var tapGesture = new TapGestureRecognizer();
            // The path is resolved against each row's binding context, so each item object must
            // expose this command; no CommandParameter is set.
            tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, "OpenContractualDocumentDetailsCommand");
            itemLayout.GestureRecognizers.Add(tapGesture);

            var grid = new Grid
            {
                Margin = new Thickness(10, 20, 15, 19),
                Padding = new Thickness(0)
            };
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            // The second column is a fixed 10 units wide, matching the chevron's width request,
            // and the star column gives the name all remaining width.
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(10) });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            var nameLabel = new Label();
            nameLabel.SetBinding(Label.TextProperty, "DocumentName");
            // When the key is found in neither dictionary, FindResource returns null, and the cast
            // passes that null on.
            nameLabel.TextColor = (Color)FindResource("slateGrey");
            nameLabel.FontAttributes = FontAttributes.Bold;
            nameLabel.FontSize = 13;
            grid.Add(nameLabel, 0, 0);

            var chevronImage = new Image
            {
                Source = ImageSource.FromFile("picto_gry_chevronright"),
                HorizontalOptions = LayoutOptions.End,
                WidthRequest = 10,
                HeightRequest = 16
            };
            grid.Add(chevronImage, 1, 0);

            itemLayout.Children.Add(grid);

            var separator = new BoxView
            {
                HorizontalOptions = LayoutOptions.Fill,
                HeightRequest = 1,
                Color = (Color)FindResource("pinkishGrey")
            };
            separator.SetBinding(VisualElement.IsVisibleProperty,
                new Binding("IsLastItem", converter: (IValueConverter)FindResource("negateBooleanConverter")));
            itemLayout.Children.Add(separator);

            return itemLayout;
        });
    }

    private object FindResource(string key)
    {
        // Page resources are searched first, so a page key shadows an application key of the same
        // name.
        if (Resources != null && Resources.TryGetValue(key, out var value))
        {
            return value;
        }

        if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
        {
            return value;
        }

        return null;
    }
}
