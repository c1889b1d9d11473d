/*
 * Builds, in code, a header cell for a grouped list: a centred bold title flanked by two thin
 * lines, then a row of tappable sort headers for date and amount. Title text, header opacity and
 * arrow rotation bind to the cell's own item through its Key. Sort commands and translated
 * captions bind to the page's BindingContext, reached through the element named
 * "currentBankStatement". Colours come from FindColorResource, which checks page resources before
 * application resources.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.CurrentBankStatement
{
    public partial class CurrentBankStatement : ContentPage
    {
        /// <summary>
        /// Each call builds a new, separate tree of views. Only the looked-up colours and the page
        /// reference are shared between cells.
        /// </summary>
        private object LoadDataTemplate()
        {
            var headerCell = new ViewCell();
            // The height is fixed at 105 rather than measured from the content.
            headerCell.Height = 105;

            var cellContent = new ContentView();
            cellContent.BackgroundColor = FindColorResource("white");
            // A vertical margin of -1 pulls the cell one unit past its top and bottom edges, so
            // neighbouring cells overlap slightly.
            cellContent.Margin = new Thickness(0, -1);

            var cellLayout = new StackLayout();

            var titleGrid = new Grid();
            titleGrid.VerticalOptions = LayoutOptions.Start;
            titleGrid.Padding = new Thickness(15, 40, 15, 10);
            // Star, Auto, Star columns give the label its natural width and split the rest equally
            // between the two lines. This keeps the title centred whatever its length.
            titleGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            titleGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            titleGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var leftLine = new BoxView();
            Grid.SetColumn(leftLine, 0);
            leftLine.HeightRequest = 1d;
            leftLine.VerticalOptions = LayoutOptions.Center;
            leftLine.Color = FindColorResource("brightOlive");
            leftLine.HorizontalOptions = LayoutOptions.FillAndExpand;
            // The 5-unit top margin moves each line slightly below the vertical centre of its row.
            leftLine.Margin = new Thickness(0, 5, 0, 0);
            titleGrid.Children.Add(leftLine);

            var titleLabel = new Label();
            Grid.SetColumn(titleLabel, 1);
            titleLabel.SetBinding(Label.TextProperty, new Binding("Key.Header"));
            titleLabel.TextColor = FindColorResource("brightOlive");
            titleLabel.FontAttributes = FontAttributes.Bold;
            titleLabel.FontSize = 18d;
            titleGrid.Children.Add(titleLabel);

            var rightLine = new BoxView();
            Grid.SetColumn(rightLine, 2);
            rightLine.HeightRequest = 1d;
            rightLine.VerticalOptions = LayoutOptions.Center;
            rightLine.Color = FindColorResource("brightOlive");
            rightLine.HorizontalOptions = LayoutOptions.FillAndExpand;
            rightLine.Margin = new Thickness(0, 5, 0, 0);
            titleGrid.Children.Add(rightLine);

            cellLayout.Children.Add(titleGrid);

            var sortingGrid = new Grid();
            sortingGrid.VerticalOptions = LayoutOptions.Start;
            sortingGrid.Padding = new Thickness(0, 0, 0, 10);
            sortingGrid.RowSpacing = 0d;
            // The date header has a fixed 95-unit column. Column 1 stays empty, so the amount
            // header sits in the centre of the right half of the remaining width.
            sortingGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(95) });
            sortingGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            sortingGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            // FindByName searches this page's namescope. The bindings below use the result as
            // their source, so they read the page's BindingContext instead of the cell's group
            // item.
            var statementPage = FindByName("currentBankStatement");

            var dateHeader = new StackLayout();
            Grid.SetColumn(dateHeader, 0);
            dateHeader.Orientation = StackOrientation.Horizontal;
            dateHeader.HorizontalOptions = LayoutOptions.Center;
            // Opacity and arrow rotation come from the group's SortingHeaders entry indexed by
            // "Date". Each group's sort state therefore drives its own header.
            dateHeader.SetBinding(VisualElement.OpacityProperty, new Binding("Key.SortingHeaders.Headers[Date].Opacity"));
            var dateTap = new TapGestureRecognizer();
            dateTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.SortByDateCommand", source: statementPage));
            // Binding to "." passes the cell's own binding context, the group item, as the command
            // parameter. This tells the command which group's header was tapped.
            dateTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            dateHeader.GestureRecognizers.Add(dateTap);

            var dateLabel = new Label();
            // This is an indexer binding into the page's Translations, keyed by the literal
            // CurrentStatement_Header_Date.
            dateLabel.SetBinding(Label.TextProperty, new Binding("BindingContext.Translations[CurrentStatement_Header_Date]", source: statementPage));
            dateLabel.FontSize = 13d;
            dateLabel.VerticalOptions = LayoutOptions.Center;
            dateLabel.TextColor = FindColorResource("black");
            dateHeader.Children.Add(dateLabel);

            var dateArrow = new Image();
            // Both arrows load the same down-arrow image. Only the bound Rotation changes which
            // way they point.
            dateArrow.Source = ImageSource.FromFile("picto_blk_arrowdown");
            dateArrow.WidthRequest = 13d;
            dateArrow.HeightRequest = 10d;
            dateArrow.VerticalOptions = LayoutOptions.CenterAndExpand;
            dateArrow.HorizontalOptions = LayoutOptions.CenterAndExpand;
            dateArrow.SetBinding(VisualElement.RotationProperty, new Binding("Key.SortingHeaders.Headers[Date].Rotation"));
            dateHeader.Children.Add(dateArrow);

            sortingGrid.Children.Add(dateHeader);

            // The amount header repeats the date header's setup, using "Amount" keys and
            // SortByAmountCommand.
            var amountHeader = new StackLayout();
            Grid.SetColumn(amountHeader, 2);
            amountHeader.Orientation = StackOrientation.Horizontal;
            amountHeader.HorizontalOptions = LayoutOptions.Center;
            amountHeader.SetBinding(VisualElement.OpacityProperty, new Binding("Key.SortingHeaders.Headers[Amount].Opacity"));
            var amountTap = new TapGestureRecognizer();
            amountTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.SortByAmountCommand", source: statementPage));
            amountTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            amountHeader.GestureRecognizers.Add(amountTap);

            var amountLabel = new Label();
            amountLabel.SetBinding(Label.TextProperty, new Binding("BindingContext.Translations[CurrentStatement_Header_Amount]", source: statementPage));
            amountLabel.FontSize = 13d;
            amountLabel.VerticalOptions = LayoutOptions.Center;
            amountLabel.TextColor = FindColorResource("black");
            amountHeader.Children.Add(amountLabel);

            var amountArrow = new Image();
            amountArrow.Source = ImageSource.FromFile("picto_blk_arrowdown");
            amountArrow.WidthRequest = 13d;
            amountArrow.HeightRequest = 10d;
            amountArrow.VerticalOptions = LayoutOptions.CenterAndExpand;
            amountArrow.HorizontalOptions = LayoutOptions.CenterAndExpand;
            amountArrow.SetBinding(VisualElement.RotationProperty, new Binding("Key.SortingHeaders.Headers[Amount].Rotation"));
            amountHeader.Children.Add(amountArrow);

            sortingGrid.Children.Add(amountHeader);

            cellLayout.Children.Add(sortingGrid);
            cellContent.Content = cellLayout;
            headerCell.View = cellContent;
            return headerCell;
        }

        /// <summary>
        /// The page's own Resources are checked first, so a page-level colour overrides an
        /// application-level one with the same key. In the fallback, the application dictionary's
        /// indexer throws when the key is missing, and the cast throws when the value is not a
        /// Color.
        /// </summary>
        private Color FindColorResource(string key)
        {
            if (Resources.TryGetValue(key, out var value))
                return (Color)value;
            return (Color)Application.Current.Resources[key];
        }
    }
}
