/*
 * Supplies the per-item labels for the two repayment lists; both lists bind the same
 * RepaymentList, so the duration column and the amount column each get one label per item, in the
 * same order, side by side.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.VNF;

/// <summary>
/// The two item templates of the repayment list that InitializeComponent (Step3.2.xaml.cs) sets:
/// one row's duration and its amount, both green (the duration also bold) on the first row.
/// </summary>
public partial class Step3
{
    /// <summary>
    /// Called once per item; the label's BindingContext is that item, so RepayDuration and
    /// IsFirstElement resolve on the item, not on the page's view model.
    /// </summary>
    private object LoadRepaymentLabelTemplate()
    {
        var label = new Label
        {
            Style = GetResource<Style>("AmountLabelGrid"),
            Margin = new Thickness(10, 0, 0, 13),
            FontSize = 16,
            VerticalOptions = LayoutOptions.FillAndExpand,
            VerticalTextAlignment = TextAlignment.Center,
            HorizontalTextAlignment = TextAlignment.Start,
            HorizontalOptions = LayoutOptions.Start
        };
        label.SetBinding(Label.TextProperty, "RepayDuration");
        label.Triggers.Add(FirstElementTrigger(
            new Setter { Property = Label.TextColorProperty, Value = GetResource<Color>("green100") },
            new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold }));
        return label;
    }

    private object LoadRepaymentAmountTemplate()
    {
        var label = new Label
        {
            Style = GetResource<Style>("AmountGrid"),
            Margin = new Thickness(15, 10, 0, 4),
            FontAttributes = FontAttributes.Bold,
            HorizontalTextAlignment = TextAlignment.End,
            HorizontalOptions = LayoutOptions.EndAndExpand
        };
        label.SetBinding(Label.TextProperty, "RepayValue");
        label.Triggers.Add(FirstElementTrigger(new Setter { Property = Label.TextColorProperty, Value = GetResource<Color>("green100") }));
        return label;
    }

    /// <summary>
    /// The trigger matches only while IsFirstElement equals true; when it turns false its setters
    /// are undone and the values from the style and the local settings return.
    /// </summary>
    private static DataTrigger FirstElementTrigger(params Setter[] setters)
    {
        var trigger = new DataTrigger(typeof(Label)) { Binding = new Binding("IsFirstElement"), Value = true };
        foreach (var setter in setters)
        {
            trigger.Setters.Add(setter);
        }
        return trigger;
    }
}
