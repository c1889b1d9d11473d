/*
 * Builds, in code, the view for one row of the LastOperations list of operations. LoadDataTemplate
 * creates labels, a card image, a small card grid and a separator line, binds each one to a
 * property of the row's binding context, and places them in a five-row, three-column grid inside a
 * stack layout. Colors and the converter are found by key through FindTemplateResource, which
 * checks the page's resources before the application's. The returned view holds no data of its
 * own: its values appear once a binding context is set on it.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using TorviVex.Galrivo.App.MyAccounts.Services;
using Microsoft.Maui.Graphics;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Activities.Operations
{
    public partial class LastOperations : ContentPage
    {
        /// <summary>
        /// Returns the first match for the key, looking in the page dictionary and then the
        /// application dictionary, so a page entry hides an application entry with the same key. It
        /// returns null when neither has the key, and the casts at the call sites then pass that
        /// null on.
        /// </summary>
        object FindTemplateResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            // Application.Current is checked first so that its Resources are never read while it
            // is null.
            if (Microsoft.Maui.Controls.Application.Current != null && Microsoft.Maui.Controls.Application.Current.Resources.TryGetValue(key, out value))
                return value;
            return null;
        }

        /// <summary>
        /// Each call builds a new tree of controls and caches nothing, so every row gets its own
        /// instances. Row 0 holds the date, amount and debit amount. Rows 1 and 2 hold the label
        /// and block text. Row 3 holds the card strip, and row 4 holds the separator.
        /// </summary>
        View LoadDataTemplate()
        {
            var dateLabel = new Label
            {
                FontSize = 17,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Start,
                TextColor = (Color)FindTemplateResource("slateGrey")
            };
            Grid.SetColumn(dateLabel, 0);
            // In a .NET custom date format, "/" stands for the current culture's date separator,
            // so the slashes may be shown as another character.
            dateLabel.SetBinding(Label.TextProperty, new Binding("Date", stringFormat: "{0:dd/MM/yyyy}"));

            var amountLabel = new Label
            {
                FontSize = 17,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.End,
                HorizontalTextAlignment = TextAlignment.End,
                TextColor = (Color)FindTemplateResource("slateGrey"),
                FontAttributes = FontAttributes.Bold
            };
            Grid.SetColumn(amountLabel, 1);
            // No format is given, so the text is the bound value's default string conversion.
            amountLabel.SetBinding(Label.TextProperty, new Binding("Amount"));

            var debitAmountLabel = new Label
            {
                FontSize = 17,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.End,
                HorizontalTextAlignment = TextAlignment.End,
                TextColor = (Color)FindTemplateResource("slateGrey"),
                FontAttributes = FontAttributes.Bold
            };
            // This column has the same font, color and right alignment as the amount in column 1,
            // so both figures line up against the right edge of their columns.
            Grid.SetColumn(debitAmountLabel, 2);
            debitAmountLabel.SetBinding(Label.TextProperty, new Binding("DebitAmount"));

            var displayableLabel = new Label
            {
                FontSize = 13,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Start,
                TextColor = (Color)FindTemplateResource("slateGrey"),
                Margin = new Thickness(0, 5, 0, 0),
            };
            Grid.SetRow(displayableLabel, 1);
            // Spanning all three columns keeps the text from being squeezed into the 95-unit date
            // column.
            Grid.SetColumnSpan(displayableLabel, 3);
            displayableLabel.SetBinding(Label.TextProperty, new Binding("DisplayableLabel"));

            var blockLabel = new Label
            {
                FontSize = 13,
                FontAttributes = FontAttributes.Italic,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Start,
                TextColor = (Color)FindTemplateResource("warmGrey"),
                Margin = new Thickness(0, 2, 0, 10)
            };
            Grid.SetRow(blockLabel, 2);
            Grid.SetColumnSpan(blockLabel, 3);
            blockLabel.SetBinding(Label.TextProperty, new Binding("Block"));

            var cardImage = new Image
            {
                WidthRequest = 40,
                HeightRequest = 25,
                Margin = new Thickness(0),
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(cardImage, 0);
            // The image is fixed at 40 by 25, which matches the 40-unit first column of the card
            // grid built below.
            cardImage.SetBinding(Image.SourceProperty, new Binding("CardImage"));

            var cardLabel = new Label
            {
                FontSize = 13,
                Margin = new Thickness(10, 0, 0, 0),
                VerticalOptions = LayoutOptions.Center,
                FontFamily = "Arial",
                TextColor = (Color)FindTemplateResource("slateGrey")
            };
            Grid.SetColumn(cardLabel, 1);
            cardLabel.SetBinding(Label.TextProperty, new Binding("CardLabel"));

            var cardGrid = new Grid()
            {
                Margin = new Thickness(0, 0, 0, 10),
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(40) },
                    new ColumnDefinition { Width = GridLength.Star}
                },
                Children =
                {
                    cardImage,
                    cardLabel
                }
            };
            Grid.SetRow(cardGrid, 3);
            Grid.SetColumnSpan(cardGrid, 3);
            // When HasCard is false, the image and the card label are hidden together as one unit.
            cardGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasCard"));

            // The -15 horizontal margin makes the line reach 15 units past each side of the row's
            // content.
            var separator = new BoxView
            {
                HeightRequest = 1,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.EndAndExpand,
                Color = (Color)FindTemplateResource("pinkishGrey"),
                Margin = new Thickness(-15, 0),
            };
            Grid.SetRow(separator, 4);
            Grid.SetColumnSpan(separator, 3);
            // The separator's visibility comes from IsLastItem, passed through the converter
            // stored under the key negateBooleanConverter.
            separator.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLastItem", converter: (IValueConverter)FindTemplateResource("negateBooleanConverter")));

            return new StackLayout()
            {
                Spacing = 0,
                Margin = new Thickness(0),
                Padding = new Thickness(0),
                Children =
                {
                    new Grid()
                    {
                        // The first column is fixed at 95, and the two Star columns share what
                        // remains after two 25-unit gaps. For example, at width 400 that leaves
                        // 400 − 95 − 50 = 255, so each figure column gets 127.5. Rows 0 to 3 size
                        // to their content, and row 4 is one unit tall for the separator.
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        RowSpacing = 0,
                        ColumnSpacing = 25,

                        ColumnDefinitions =
                        {
                            new ColumnDefinition { Width = 95 },
                            new ColumnDefinition { Width = GridLength.Star},
                            new ColumnDefinition { Width = GridLength.Star},
                        },
                        RowDefinitions =
                        {
                            new RowDefinition { Height = GridLength.Auto},
                            new RowDefinition { Height = GridLength.Auto},
                            new RowDefinition { Height = GridLength.Auto},
                            new RowDefinition { Height = GridLength.Auto},
                            new RowDefinition { Height = 1},
                        },
                        Children =
                        {
                            dateLabel,
                            amountLabel,
                            debitAmountLabel,
                            displayableLabel,
                            blockLabel,
                            cardGrid,
                            separator
                        }
                    }
                }
            };
        }
    }
}
