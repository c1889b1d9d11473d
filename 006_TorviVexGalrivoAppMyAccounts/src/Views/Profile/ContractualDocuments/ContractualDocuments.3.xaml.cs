/*
 * Builds the contractual documents page for one category. The constructor loads the XAML and binds
 * a view model that gets the category, a flag for whether the page was opened from the login
 * screen, and this page's navigation. A row template built in code shows each document as a
 * tappable row with its name, a chevron and a separator line. Colours and the converter come from
 * FindResource, which checks the page's resources before the application's.
 */
using System.ComponentModel;
using Microsoft.Maui.Controls.Xaml;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.ContractualDocuments;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.ContractualDocuments;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ContractualDocuments : ContentPage
{
    #region Ctor

    public ContractualDocuments((ContractualListCategory Category, bool FromLoginScreen) parameters)
	{
		// This loads the XAML, including any page-level resources that FindResource reads, before
		// the view model is attached.
		InitializeComponent();

        BindingContext = new ContractualDocumentsViewModel(parameters.Category, parameters.FromLoginScreen, this.Navigation);
    }

    #endregion

    #region Templates

    /// <summary>
    /// The factory runs once for each row it creates, so every row gets its own controls and
    /// bindings, which resolve against that row's item.
    /// </summary>
    private DataTemplate CreateContractualDocumentTemplate() => new DataTemplate(() =>
    {
        var container = new StackLayout
        {
            Margin = new Thickness(0),
            Spacing = 0,
            Padding = new Thickness(0)
        };

        var tapGesture = new TapGestureRecognizer();
        tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, "OpenContractualDocumentDetailsCommand");
        container.GestureRecognizers.Add(tapGesture);

        var grid = new Grid
        {
            Margin = new Thickness(10, 20, 15, 19),
            Padding = new Thickness(0)
        };
        grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
        // The fixed 10-unit column matches the chevron's width, and the star column gives the name
        // all remaining space.
        grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(10) });
        grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

        var documentNameLabel = new Label
        {
            TextColor = (Color)FindResource("slateGrey"),
            FontAttributes = FontAttributes.Bold,
            FontSize = 13
        };
        Grid.SetColumn(documentNameLabel, 0);
        Grid.SetRow(documentNameLabel, 0);
        documentNameLabel.SetBinding(Label.TextProperty, "DocumentName");
        grid.Children.Add(documentNameLabel);

        var chevronImage = new Image
        {
            HorizontalOptions = LayoutOptions.End,
            Source = ImageSource.FromFile("picto_gry_chevronright"),
            WidthRequest = 10,
            HeightRequest = 16
        };
        Grid.SetColumn(chevronImage, 1);
        Grid.SetRow(chevronImage, 0);
        grid.Children.Add(chevronImage);

        container.Children.Add(grid);

        var separator = new BoxView
        {
            HorizontalOptions = LayoutOptions.Fill,
            HeightRequest = 1,
            Color = (Color)FindResource("pinkishGrey")
        };
        // The negating converter shows the separator only when IsLastItem is false, so no line
        // appears under the final row.
        separator.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLastItem", converter: (IValueConverter)FindResource("negateBooleanConverter")));
        container.Children.Add(separator);

        return container;
    });

    private object FindResource(string key)
    {
        if (Resources.TryGetValue(key, out var value))
            return value;

        // If Application.Current is null, the comparison with true is false, so the method returns
        // null.
        return Application.Current?.Resources.TryGetValue(key, out var appValue) == true ? appValue : null;
    }

    #endregion
}
