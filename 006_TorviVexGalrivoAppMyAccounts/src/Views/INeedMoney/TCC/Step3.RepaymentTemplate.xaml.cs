/*
 * Builds in code the item template for a repayment list on this page. Each item becomes a one-row,
 * three-column grid with an italic duration on the left and a bold value on the right, bound to
 * the item's RepayDuration and RepayValue. Label colours come from a lookup that checks the page's
 * resources before the application's.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.TCC;

public partial class Step3 : ContentPage
{
    private DataTemplate CreateRepaymentTemplate()
    {
        // The factory runs for each realised item, so every item gets its own grid and labels.
        return new DataTemplate(() =>
        {
            var grid = new Grid
            {
                Padding = new Thickness(0),
                Margin = new Thickness(0),
            };
            grid.RowDefinitions.Add(new RowDefinition
            {
                Height = GridLength.Auto,
            });
            grid.ColumnDefinitions.Add(new ColumnDefinition
            {
                Width = GridLength.Auto,
            });
            // The star column stays empty and absorbs spare width, pushing the value label to the
            // far edge.
            grid.ColumnDefinitions.Add(new ColumnDefinition
            {
                Width = GridLength.Star,
            });
            grid.ColumnDefinitions.Add(new ColumnDefinition
            {
                Width = GridLength.Auto,
            });

            var durationLabel = new Label
            {
                TextColor = GetResourceColor("slateGrey"),
                FontSize = 15,
                FontAttributes = FontAttributes.Italic,
                HorizontalTextAlignment = TextAlignment.Start,
                HorizontalOptions = LayoutOptions.Start,
            };
            Grid.SetColumn(durationLabel, 0);
            Grid.SetRow(durationLabel, 0);
            // The path is resolved against the item the template is applied to.
            durationLabel.SetBinding(Label.TextProperty, "RepayDuration");
            grid.Children.Add(durationLabel);

            var valueLabel = new Label
            {
                TextColor = GetResourceColor("slateGrey"),
                FontSize = 15,
                FontAttributes = FontAttributes.Bold,
                HorizontalTextAlignment = TextAlignment.End,
                HorizontalOptions = LayoutOptions.End,
            };
            Grid.SetColumn(valueLabel, 2);
            Grid.SetRow(valueLabel, 0);
            valueLabel.SetBinding(Label.TextProperty, "RepayValue");
            grid.Children.Add(valueLabel);

            return grid;
        });
    }

    private Color GetResourceColor(string key)
    {
        // Page resources win over application-wide ones.
        if (Resources.TryGetValue(key, out var value)
            || (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value)))
        {
            // A found value that is not a Color yields null, the same as no match.
            return value as Color;
        }
        return null;
    }
}
