/*
 * Builds a content page whose list rows are made in code. Each row is a tappable layout holding a
 * bold document name, a right chevron and a one-unit separator line. The template binds to
 * DocumentName, IsLastItem and OpenContractualDocumentDetailsCommand on each item's binding
 * context. Colors and the converter come from FindResource, which checks the page's resources,
 * then the application's, and otherwise gives default.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.ContractualDocuments;

public partial class ContractualDocuments : ContentPage
{
    public ContractualDocuments()
    {
        InitializeComponent();
    }

    private DataTemplate CreateContractualDocumentItemTemplate()
    {
        // The factory lambda runs each time the template is realized, so every row gets its own
        // layout, gesture and bindings.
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
            // The path resolves against the row's binding context, so each item must expose this
            // command; no CommandParameter is set.
            tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, "OpenContractualDocumentDetailsCommand");
            itemLayout.GestureRecognizers.Add(tapGesture);

            var itemGrid = new Grid
            {
                Margin = new Thickness(10, 20, 15, 19),
                Padding = new Thickness(0)
            };
            itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            // A fixed 10-unit column fits the 10-wide chevron, and the star column takes the rest
            // for the name.
            itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(10) });
            itemGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            var documentNameLabel = new Label
            {
                TextColor = FindResource<Color>("slateGrey"),
                FontAttributes = FontAttributes.Bold,
                FontSize = 13
            };
            Grid.SetColumn(documentNameLabel, 0);
            Grid.SetRow(documentNameLabel, 0);
            documentNameLabel.SetBinding(Label.TextProperty, "DocumentName");
            itemGrid.Children.Add(documentNameLabel);

            var chevronImage = new Image
            {
                Source = ImageSource.FromFile("picto_gry_chevronright"),
                HorizontalOptions = LayoutOptions.End,
                WidthRequest = 10,
                HeightRequest = 16
            };
            Grid.SetColumn(chevronImage, 1);
            Grid.SetRow(chevronImage, 0);
            itemGrid.Children.Add(chevronImage);

            itemLayout.Children.Add(itemGrid);

            var separator = new BoxView
            {
                HorizontalOptions = LayoutOptions.Fill,
                HeightRequest = 1,
                Color = FindResource<Color>("pinkishGrey")
            };
            // When IsLastItem is true, the negation makes IsVisible false, so only the last row
            // has no separator.
            separator.SetBinding(VisualElement.IsVisibleProperty,
                new Binding("IsLastItem", converter: FindResource<IValueConverter>("negateBooleanConverter")));
            itemLayout.Children.Add(separator);

            return itemLayout;
        });
    }

    private T FindResource<T>(string key)
    {
        if (Resources != null && Resources.TryGetValue(key, out object value))
        {
            // The cast throws if the key exists but holds a value of another type.
            return (T)value;
        }

        if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
        {
            return (T)value;
        }

        // Color and IValueConverter are reference types, so a missing key yields null here.
        return default;
    }
}
