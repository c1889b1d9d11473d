/*
 * Builds, in code, the two cell templates for a repayment row on this page: a left label bound to
 * RepayDuration spanning columns 0 and 1, and a right-aligned bold label bound to RepayValue in
 * column 2. Both add a DataTrigger on IsFirstElement that sets the text colour to the green100
 * resource, so the first row stands out. Styles and colours are looked up through FindResource.
 */
using System.Collections.Generic;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.AA;

public partial class Step2 : ContentPage
{
    private DataTemplate CreateRepayDurationTemplate()
    {
        return new DataTemplate(() =>
        {
            var label = new Label();
            Grid.SetColumn(label, 0);
            Grid.SetRow(label, 0);
            Grid.SetColumnSpan(label, 2);
            label.SetBinding(Label.TextProperty, "RepayDuration");
            label.Margin = new Thickness(15, 0, 0, 10);
            // The template body runs each time a label is created from it, so a missing style key
            // throws at that point rather than when the template is built.
            label.Style = (Style)FindResource("AmountLabelGrid");
            label.FontSize = 16;
            label.VerticalOptions = LayoutOptions.FillAndExpand;
            label.VerticalTextAlignment = TextAlignment.Center;
            label.HorizontalTextAlignment = TextAlignment.Start;
            label.HorizontalOptions = LayoutOptions.Start;

            var firstElementTrigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding("IsFirstElement"),
                Value = "True"
            };
            firstElementTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindResource("green100") });
            // Only the duration label also turns bold on the first row, because the value label is
            // already bold on every row.
            firstElementTrigger.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });
            label.Triggers.Add(firstElementTrigger);

            return label;
        });
    }

    private DataTemplate CreateRepayValueTemplate()
    {
        return new DataTemplate(() =>
        {
            var label = new Label();
            Grid.SetColumn(label, 2);
            Grid.SetRow(label, 0);
            label.SetBinding(Label.TextProperty, "RepayValue");
            label.Margin = new Thickness(15, 10, 0, 0);
            label.Style = (Style)FindResource("AmountGrid");
            label.FontAttributes = FontAttributes.Bold;
            label.HorizontalTextAlignment = TextAlignment.End;
            label.HorizontalOptions = LayoutOptions.EndAndExpand;

            var firstElementTrigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding("IsFirstElement"),
                Value = "True"
            };
            firstElementTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindResource("green100") });
            label.Triggers.Add(firstElementTrigger);

            return label;
        });
    }

    private object FindResource(string key)
    {
        // Page resources take priority over application resources with the same key. A key found
        // in neither throws KeyNotFoundException naming the key instead of returning null.
        if (Resources != null && Resources.TryGetValue(key, out var value))
            return value;
        if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
            return value;
        throw new KeyNotFoundException($"StaticResource not found for key {key}");
    }
}
