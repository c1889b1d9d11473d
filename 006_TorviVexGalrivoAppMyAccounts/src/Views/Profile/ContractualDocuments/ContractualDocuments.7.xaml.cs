/*
 * Builds in code the row template for a list of contractual documents. Each row is a tappable
 * stack holding a grid, with the bound document name and a chevron, and a one-unit separator line
 * under it. Every binding resolves against the row's item, which supplies the tap command,
 * DocumentName and IsLastItem.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.ContractualDocuments
{
    public partial class ContractualDocuments : ContentPage
    {
        internal static DataTemplate CreateContractualDocumentTemplate()
        {
            // The factory runs for each row the list creates, so every item gets its own controls
            // and its own gesture recognizer.
            return new DataTemplate(() =>
            {
                var mainStackLayout = new StackLayout { Spacing = 0, Margin = 0, Padding = new Thickness(0), HorizontalOptions = LayoutOptions.Fill };

                var tap = new TapGestureRecognizer();
                // The command is looked up on the row's item, not on the page, so each item must
                // expose this command.
                tap.SetBinding(TapGestureRecognizer.CommandProperty, "OpenContractualDocumentDetailsCommand");
                mainStackLayout.GestureRecognizers.Add(tap);

                var grid = new Grid { Margin = new Thickness(10, 20, 15, 19), Padding = new Thickness(0) };
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                // The fixed 10-unit column matches the chevron's WidthRequest, and the name column
                // takes the remaining width.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(10) });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
                // The resource indexer throws if the key is missing, so slateGrey must exist when
                // a row is built.
                var documentName = new Label { TextColor = (Color)App.Current.Resources["slateGrey"], FontAttributes = FontAttributes.Bold, FontSize = 13 };
                Grid.SetColumn(documentName, 0);
                Grid.SetRow(documentName, 0);
                documentName.SetBinding(Label.TextProperty, new Binding("DocumentName"));
                grid.Children.Add(documentName);
                var chevron = new Image { Source = "picto_gry_chevronright", HorizontalOptions = LayoutOptions.End, WidthRequest = 10, HeightRequest = 16 };
                Grid.SetColumn(chevron, 1);
                Grid.SetRow(chevron, 0);
                grid.Children.Add(chevron);

                mainStackLayout.Children.Add(grid);

                var line = new BoxView { HorizontalOptions = LayoutOptions.Fill, Color = (Color)App.Current.Resources["pinkishGrey"], HeightRequest = 1 };
                // The converter inverts IsLastItem, so the last row shows no separator and every
                // other row does.
                line.SetBinding(BoxView.IsVisibleProperty, new Binding("IsLastItem", converter: (IValueConverter)App.Current.Resources["negateBooleanConverter"]));

                mainStackLayout.Children.Add(line);


                return mainStackLayout;
            });
        }
    }
}
