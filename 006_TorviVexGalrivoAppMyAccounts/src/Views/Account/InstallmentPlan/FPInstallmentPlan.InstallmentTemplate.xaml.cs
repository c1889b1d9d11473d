/*
 * Builds the item template for an installment list: each item becomes a column holding a row with
 * its date on the left and its bold total amount on the right, with a grey caption underneath.
 * Styles and colors come from GetResource, which looks in the page's resources before the
 * application's and returns null when neither has the key.
 */
using System.Text.Json;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.InstallmentPlan;


public partial class FPInstallmentPlan : ContentPage
{
    private DataTemplate CreateInstallmentTemplate()
    {
        // The factory runs once per displayed item, so each item gets its own controls, and the
        // bindings resolve against that item's binding context.
        return new DataTemplate(() =>
        {
            // The bottom margin of 15 separates consecutive installments.
            var container = new StackLayout
            {
                Padding = new Thickness(0),
                Spacing = 0,
                Margin = new Thickness(0, 0, 0, 15)
            };

            var row = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(0),
                Spacing = 0,
                Margin = new Thickness(0)
            };

            var dateLabel = new Label
            {
                HorizontalOptions = LayoutOptions.Start,
                HorizontalTextAlignment = TextAlignment.Start
            };
            dateLabel.SetBinding(Label.TextProperty, "InstallmentDate");
            // The style is assigned first, but the local values set below take precedence over any
            // matching setters in the style anyway.
            dateLabel.Style = (Style)GetResource("AmountLabel");
            dateLabel.VerticalTextAlignment = TextAlignment.Center;
            dateLabel.Margin = new Thickness(0);
            dateLabel.TextColor = (Color)GetResource("black");
            dateLabel.FontSize = 15;
            row.Children.Add(dateLabel);

            // EndAndExpand lets this label take the row's leftover width, pushing the amount to
            // the right edge opposite the date.
            var amountLabel = new Label
            {
                HorizontalOptions = LayoutOptions.EndAndExpand,
                HorizontalTextAlignment = TextAlignment.End
            };
            amountLabel.SetBinding(Label.TextProperty, "TotalAmount");
            amountLabel.Style = (Style)GetResource("Amount");
            amountLabel.VerticalTextAlignment = TextAlignment.Center;
            amountLabel.Margin = new Thickness(0);
            amountLabel.TextColor = (Color)GetResource("black");
            amountLabel.FontSize = 15;
            amountLabel.FontAttributes = FontAttributes.Bold;
            row.Children.Add(amountLabel);

            container.Children.Add(row);

            var captionLabel = new Label();
            captionLabel.SetBinding(Label.TextProperty, "InstallmentDateLabel");
            captionLabel.FontSize = 13;
            captionLabel.TextColor = (Color)GetResource("warmGrey");
            captionLabel.Margin = new Thickness(0);
            container.Children.Add(captionLabel);

            return container;
        });
    }

    private object GetResource(string key)
    {
        // Page resources are checked first, so a key defined on the page overrides an
        // application-wide one of the same name.
        if (Resources != null && Resources.TryGetValue(key, out var value))
            return value;
        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
            return value;
        // Returns null when neither dictionary has the key; callers cast this result straight to
        // Style or Color.
        return null;
    }
}
