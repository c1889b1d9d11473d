/*
 * Builds the view for one row of a list of contractual documents. The row is a tappable
 * StackLayout holding a two-column grid, with the document name on the left and a chevron image on
 * the right, followed by a one-unit-high separator. The tap command, the name text and the
 * separator's visibility are all bound by path to the row's inherited binding context. Colours and
 * the converter come from FindResource, which searches parentValues and then application
 * resources.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.ContractualDocuments {
    
    
    public partial class ContractualDocuments : ContentPage {
        private sealed partial class mm {
            /// <summary>
            /// Creates a new view tree on every call. No binding here names a source, so every path
            /// resolves against the BindingContext the returned layout receives.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var stackLayout = new StackLayout
                {
                    Margin = new Thickness(0d),
                    HorizontalOptions = LayoutOptions.Fill,
                    Spacing = 0d,
                    Padding = new Thickness(0d)
                };

                // The gesture sits on the outer stack, so a tap anywhere in the row, separator
                // included, runs the bound OpenContractualDocumentDetailsCommand.
                var tapGestureRecognizer = new TapGestureRecognizer();
                tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, "OpenContractualDocumentDetailsCommand");
                stackLayout.GestureRecognizers.Add(tapGestureRecognizer);

                var grid = new Grid
                {
                    Margin = new Thickness(10d, 20d, 15d, 19d),
                    Padding = new Thickness(0d)
                };
                // The star column takes whatever width the fixed 10-unit chevron column leaves.
                // For example, a 375-wide row minus 25 of horizontal margin leaves 350, so the
                // label gets 340.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(10d) });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

                var documentNameLabel = new Label
                {
                    TextColor = (Color)FindResource("slateGrey"),
                    FontAttributes = FontAttributes.Bold,
                    FontSize = 13d
                };
                Grid.SetColumn(documentNameLabel, 0);
                Grid.SetRow(documentNameLabel, 0);
                documentNameLabel.SetBinding(Label.TextProperty, "DocumentName");
                grid.Children.Add(documentNameLabel);

                var chevronImage = new Image
                {
                    Source = ImageSource.FromFile("picto_gry_chevronright"),
                    HorizontalOptions = LayoutOptions.End,
                    WidthRequest = 10d,
                    HeightRequest = 16d
                };
                Grid.SetColumn(chevronImage, 1);
                Grid.SetRow(chevronImage, 0);
                grid.Children.Add(chevronImage);

                stackLayout.Children.Add(grid);

                var separator = new BoxView
                {
                    HorizontalOptions = LayoutOptions.Fill,
                    HeightRequest = 1d,
                    Color = (Color)FindResource("pinkishGrey")
                };
                // IsLastItem goes through the converter stored under negateBooleanConverter. If
                // that key is not found, the converter is null and the raw value is used
                // unconverted.
                separator.SetBinding(VisualElement.IsVisibleProperty,
                    new Binding("IsLastItem", converter: (IValueConverter)FindResource("negateBooleanConverter")));
                stackLayout.Children.Add(separator);

                return stackLayout;
            }

            /// <summary>
            /// Searches each VisualElement in parentValues, in enumeration order, and returns the
            /// first match; entries that are not VisualElements are skipped. It then falls back to
            /// application resources.
            /// </summary>
            private object FindResource(string key)
            {
                if (parentValues != null)
                {
                    foreach (object parent in parentValues)
                    {
                        if (parent is VisualElement element
                            && element.Resources != null
                            && element.Resources.TryGetValue(key, out object value))
                        {
                            return value;
                        }
                    }
                }

                if (Application.Current != null
                    && Application.Current.Resources != null
                    && Application.Current.Resources.TryGetValue(key, out object applicationValue))
                {
                    return applicationValue;
                }

                // Reached when parentValues is null or no dictionary holds the key, so callers
                // cast null.
                return null;
            }
        }
    }
}
