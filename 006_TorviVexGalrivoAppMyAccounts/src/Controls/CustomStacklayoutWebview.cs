/*
 * Shows Text as HTML in a web view sized to fit it. Each change of Text first adds a CustomLabel
 * with the control's FontSize and TextColor, and the label's SizeChanged handler builds a
 * CustomWebView whose size comes from the label's measured size, then swaps the label out for the
 * web view. FontSize and TextColor must therefore be set before Text to affect that measured size.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Controls
{
    public class CustomStacklayoutWebview : StackLayout
    {

        public static readonly BindableProperty TextProperty = BindableProperty.Create(propertyName: "Text",
                        returnType: typeof(string),
                        declaringType: typeof(CustomStacklayoutWebview),
                        defaultValue: default(string),
                        propertyChanged: OnTextChanged);

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public Microsoft.Maui.Graphics.Color TextColor { get; set; }

        public double FontSize { get; set; }

        static void OnTextChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var picker = (CustomStacklayoutWebview)bindable;

            if (newValue == oldValue)
            {
                return;
            }

            var customLabel = new CustomLabel
            {
                Text = newValue?.ToString() ?? string.Empty,
                FontSize = picker.FontSize,
                TextColor = picker.TextColor
            };
            picker.Children.Add(customLabel);
            // The handler captures the text and the label, so the web view receives the same HTML
            // string the label was measured with.
            customLabel.SizeChanged += (s, ev) => AdvantagesWebView_SizeChanged(bindable, s, ev, newValue?.ToString() ?? string.Empty, customLabel);
        }

        private static void AdvantagesWebView_SizeChanged(BindableObject bindable, object sender, EventArgs e, string newValue, CustomLabel customLabel)
        {
            var tempStack = (CustomStacklayoutWebview)bindable;
            var clWebView = new CustomWebView(toNavigate: true);

            HtmlWebViewSource webSource = new HtmlWebViewSource
            {
                Html = newValue
            };

            clWebView.Source = webSource;

            // Example: a label measured at 200 by 50 gives a web view request of 209 by 90.
            clWebView.WidthRequest = customLabel.Width + 9;
            clWebView.HeightRequest = customLabel.Height + 40;
            clWebView.IsEnabled = true;

            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                // On Android the left margin of -9 moves the view left by the same 9 units added
                // to its width.
                clWebView.Margin = new Thickness
                {
                    Bottom = 0,
                    Top = 0,
                    Left = -9,
                    Right = 0
                };
            }

            tempStack.Children.Remove(customLabel);
            tempStack.Children.Add(clWebView);
        }
    }
}
