/*
 * Builds in code the two Labels that make up a row for Step2: one bound to ReinboursementPeriod
 * across grid columns 0 and 1, and one bound to ReinboursementAmount in column 2. Each Label has a
 * DataTrigger on IsFirstElement that turns its text green100. The period Label also becomes bold
 * through its trigger. Styles and colors come from FindStaticResource, which checks the page's
 * resources before the application's.
 */
using System.Collections.Generic;
using Microsoft.Maui.Controls;
using LayoutOptions = Microsoft.Maui.Controls.LayoutOptions;
using FontAttributes = Microsoft.Maui.Controls.FontAttributes;
using TextAlignment = Microsoft.Maui.TextAlignment;
using Grid = Microsoft.Maui.Controls.Grid;
using Label = Microsoft.Maui.Controls.Label;
using Thickness = Microsoft.Maui.Thickness;
using Style = Microsoft.Maui.Controls.Style;
using Setter = Microsoft.Maui.Controls.Setter;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferPlus;

public partial class Step2 : ContentPage
{
    /// <summary>
    /// Creates a new Label and trigger on each call, so no view instance is shared between rows.
    /// </summary>
    private object LoadDataTemplate()
    {
        var periodLabel = new Label();
        periodLabel.SetValue(Grid.ColumnProperty, 0);
        periodLabel.SetValue(Grid.RowProperty, 0);
        periodLabel.SetValue(Grid.ColumnSpanProperty, 2);
        periodLabel.SetBinding(Label.TextProperty, "ReinboursementPeriod");
        periodLabel.SetValue(View.MarginProperty, new Thickness(15, 0, 0, 10));
        // Explicit values set with SetValue take precedence over the style's setters whatever
        // their order, so the font size, margin and alignments below override "AmountLabelGrid".
        periodLabel.Style = (Style)FindStaticResource("AmountLabelGrid");
        periodLabel.SetValue(Label.FontSizeProperty, 16.0);
        periodLabel.SetValue(View.VerticalOptionsProperty, LayoutOptions.FillAndExpand);
        periodLabel.SetValue(Label.VerticalTextAlignmentProperty, TextAlignment.Center);
        periodLabel.SetValue(Label.HorizontalTextAlignmentProperty, TextAlignment.Start);
        periodLabel.SetValue(View.HorizontalOptionsProperty, LayoutOptions.Start);
        var firstElementTrigger = new DataTrigger(typeof (Label));
        firstElementTrigger.Binding = new Binding("IsFirstElement");
        // While the bound IsFirstElement matches "True", the setters apply. When it stops matching
        // they are removed and the Label falls back to its style and explicit values.
        firstElementTrigger.Value = "True";
        var colorSetter = new Setter();
        colorSetter.Property = Label.TextColorProperty;
        colorSetter.Value = FindStaticResource("green100");
        firstElementTrigger.Setters.Add(colorSetter);
        var boldSetter = new Setter();
        boldSetter.Property = Label.FontAttributesProperty;
        boldSetter.Value = FontAttributes.Bold;
        firstElementTrigger.Setters.Add(boldSetter);
        periodLabel.Triggers.Add(firstElementTrigger);
        return periodLabel;
    }

    private object LoadDataTemplate_2()
    {
        var amountLabel = new Label();
        amountLabel.SetValue(Grid.ColumnProperty, 2);
        amountLabel.SetValue(Grid.RowProperty, 0);
        amountLabel.SetBinding(Label.TextProperty, "ReinboursementAmount");
        amountLabel.SetValue(View.MarginProperty, new Thickness(15, 10, 13, 0));
        amountLabel.Style = (Style)FindStaticResource("AmountGrid");
        // Bold is set directly, so the amount Label is always bold and its trigger only changes
        // the color.
        amountLabel.SetValue(Label.FontAttributesProperty, FontAttributes.Bold);
        amountLabel.SetValue(Label.HorizontalTextAlignmentProperty, TextAlignment.End);
        amountLabel.SetValue(View.HorizontalOptionsProperty, LayoutOptions.EndAndExpand);
        var firstElementTrigger = new DataTrigger(typeof (Label));
        firstElementTrigger.Binding = new Binding("IsFirstElement");
        firstElementTrigger.Value = "True";
        var colorSetter = new Setter();
        colorSetter.Property = Label.TextColorProperty;
        colorSetter.Value = FindStaticResource("green100");
        firstElementTrigger.Setters.Add(colorSetter);
        amountLabel.Triggers.Add(firstElementTrigger);
        return amountLabel;
    }

    private object FindStaticResource(string key)
    {
        // Page resources are searched first, so a page key shadows an application key of the same
        // name.
        if (Resources != null && Resources.TryGetValue(key, out var value))
            return value;
        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
            return value;
        // A missing key throws here, so every key used above must exist before the templates are
        // built.
        throw new KeyNotFoundException($"StaticResource not found for key {key}");
    }
}
