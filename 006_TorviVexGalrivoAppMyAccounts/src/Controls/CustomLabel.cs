namespace TorviVex.Galrivo.App.MyAccounts.Controls
{
    /// <summary>
    /// Label with an underline flag and a line spacing multiplier (1 = normal spacing). The Android
    /// renderer (CustomLabelRenderer) shows the text as HTML and applies both.
    /// </summary>
    public class CustomLabel : Label
    {
        public static readonly BindableProperty IsUnderlinedProperty = BindableProperty.Create(nameof(IsUnderlined), typeof(bool), typeof(CustomLabel), false,
            propertyChanged: (bindable, oldValue, newValue) => ((CustomLabel)bindable).TextDecorations = (bool)newValue ? TextDecorations.Underline : TextDecorations.None);

        public static readonly BindableProperty LineSpacingProperty = BindableProperty.Create(nameof(LineSpacing), typeof(double), typeof(CustomLabel), 1d,
            propertyChanged: (bindable, oldValue, newValue) => ((CustomLabel)bindable).LineHeight = (double)newValue);

        public bool IsUnderlined
        {
            get { return (bool)GetValue(IsUnderlinedProperty); }
            set { SetValue(IsUnderlinedProperty, value); }
        }

        public double LineSpacing
        {
            get { return (double)GetValue(LineSpacingProperty); }
            set { SetValue(LineSpacingProperty, value); }
        }
    }
}
