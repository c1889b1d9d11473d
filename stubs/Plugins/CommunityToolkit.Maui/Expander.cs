// Stand-in for CommunityToolkit.Maui (NuGet, not served here): Expander, a header that shows or hides
// its content when tapped.
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace CommunityToolkit.Maui.Views
{
    /// <summary>
    /// Unlike the toolkit's Expander, this stub has no Direction, Command or ExpandedChanged event:
    /// the content always sits in the row below the header, and a tap on the header only flips
    /// IsExpanded, which shows or hides it without animation.
    /// </summary>
    public class Expander : ContentView
    {
        public static readonly BindableProperty HeaderProperty =
            BindableProperty.Create(nameof(Header), typeof(View), typeof(Expander), propertyChanged: (b, o, n) => ((Expander)b).Layout(o as View, n as View, 0));

        public static new readonly BindableProperty ContentProperty =
            BindableProperty.Create(nameof(Content), typeof(View), typeof(Expander), propertyChanged: (b, o, n) => ((Expander)b).Layout(o as View, n as View, 1));

        public static readonly BindableProperty IsExpandedProperty =
            BindableProperty.Create(nameof(IsExpanded), typeof(bool), typeof(Expander), false, BindingMode.TwoWay,
                propertyChanged: (b, o, n) => { if (((Expander)b).Content is View content) content.IsVisible = (bool)n; });

        readonly Grid layout = new() { RowDefinitions = { new RowDefinition(GridLength.Auto), new RowDefinition(GridLength.Auto) } };
        readonly TapGestureRecognizer tap = new();

        public Expander()
        {
            tap.Tapped += (_, _) => IsExpanded = !IsExpanded;
            base.Content = layout;
        }

        public View Header
        {
            get => (View)GetValue(HeaderProperty);
            set => SetValue(HeaderProperty, value);
        }

        public new View Content
        {
            get => (View)GetValue(ContentProperty);
            set => SetValue(ContentProperty, value);
        }

        public bool IsExpanded
        {
            get => (bool)GetValue(IsExpandedProperty);
            set => SetValue(IsExpandedProperty, value);
        }

        void Layout(View oldView, View newView, int row)
        {
            if (oldView != null)
            {
                layout.Remove(oldView);
                if (row == 0) oldView.GestureRecognizers.Remove(tap);
            }
            if (newView == null) return;
            if (row == 0) newView.GestureRecognizers.Add(tap);
            else newView.IsVisible = IsExpanded;
            layout.Add(newView, 0, row);
        }
    }
}
