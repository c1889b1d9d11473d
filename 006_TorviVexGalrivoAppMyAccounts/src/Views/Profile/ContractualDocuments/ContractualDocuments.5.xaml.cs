/*
 * Builds a MAUI page whose layout comes from its XAML and whose bindings read from a new
 * ContractualDocumentsViewModel. It also defines a row template for a document list: a bold grey
 * document name beside a chevron, a tap that runs the bound details command, and a one-unit
 * separator. Colours and the converter come from FindResource, which checks page resources before
 * application resources.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.ContractualDocuments;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.ContractualDocuments;

[XamlFilePath("Views/Profile/ContractualDocuments/ContractualDocuments.xaml")]
public partial class ContractualDocuments : ContentPage
{
    public ContractualDocuments()
    {
        InitializeComponent();
        // Set after InitializeComponent, so the XAML elements exist before bindings resolve
        // against this view model.
        BindingContext = new ContractualDocumentsViewModel();
    }

    private DataTemplate CreateContractualDocumentTemplate()
    {
        // The factory runs once per created row, so each row gets its own layout, gesture and
        // bindings.
        return new DataTemplate(() =>
        {
            var itemLayout = new StackLayout
            {
                Margin = new Thickness(0),
                Spacing = 0,
                Padding = new Thickness(0)
            };

            var tapGesture = new TapGestureRecognizer();
            // The path resolves against the row's binding context, so each item must expose this
            // command.
            tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, "OpenContractualDocumentDetailsCommand");
            itemLayout.GestureRecognizers.Add(tapGesture);

            var contentGrid = new Grid
            {
                Margin = new Thickness(10, 20, 15, 19),
                Padding = new Thickness(0)
            };
            contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            // The fixed 10-unit column matches the chevron's width request; column 0 takes the
            // remaining width.
            contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(10) });
            contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            var nameLabel = new Label();
            Grid.SetColumn(nameLabel, 0);
            Grid.SetRow(nameLabel, 0);
            nameLabel.SetBinding(Label.TextProperty, "DocumentName");
            nameLabel.TextColor = (Color)FindResource("slateGrey");
            nameLabel.FontAttributes = FontAttributes.Bold;
            nameLabel.FontSize = 13;
            contentGrid.Children.Add(nameLabel);

            var chevronImage = new Image
            {
                HorizontalOptions = LayoutOptions.End,
                Source = ImageSource.FromFile("picto_gry_chevronright"),
                WidthRequest = 10,
                HeightRequest = 16
            };
            Grid.SetColumn(chevronImage, 1);
            Grid.SetRow(chevronImage, 0);
            contentGrid.Children.Add(chevronImage);

            itemLayout.Children.Add(contentGrid);

            var separator = new BoxView
            {
                HorizontalOptions = LayoutOptions.Fill,
                HeightRequest = 1
            };
            separator.Color = (Color)FindResource("pinkishGrey");
            // Visibility depends on the item's IsLastItem value after it passes through the
            // converter resource.
            separator.SetBinding(VisualElement.IsVisibleProperty,
                new Binding("IsLastItem", converter: (IValueConverter)FindResource("negateBooleanConverter")));
            itemLayout.Children.Add(separator);

            return itemLayout;
        });
    }

    /// <summary>
    /// Page resources win over application resources with the same key; a key found in neither
    /// returns null.
    /// </summary>
    private object FindResource(string key)
    {
        if (Resources != null && Resources.TryGetValue(key, out var value))
            return value;
        if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
            return value;
        return null;
    }
}
