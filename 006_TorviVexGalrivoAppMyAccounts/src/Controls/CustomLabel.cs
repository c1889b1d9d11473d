namespace TorviVex.Galrivo.App.MyAccounts.Controls
{
    /// <summary>
    /// Label with an underline flag, a line spacing multiplier (1 = normal spacing) and a letter
    /// spacing (in em). The Android renderer (CustomLabelRenderer) shows the text as HTML and
    /// applies them; the underline and the line spacing also apply to the label itself.
    /// </summary>
    public class CustomLabel : Label
    {
        public static readonly BindableProperty IsUnderlinedProperty = BindableProperty.Create(nameof(IsUnderlined), typeof(bool), typeof(CustomLabel), false,
            propertyChanged: (bindable, oldValue, newValue) => ((CustomLabel)bindable).TextDecorations = (bool)newValue ? TextDecorations.Underline : TextDecorations.None);

        public static readonly BindableProperty LineSpacingProperty = BindableProperty.Create(nameof(LineSpacing), typeof(double), typeof(CustomLabel), 1d,
            propertyChanged: (bindable, oldValue, newValue) => ((CustomLabel)bindable).LineHeight = (double)newValue);

        public static readonly BindableProperty LetterSpacingProperty = BindableProperty.Create(nameof(LetterSpacing), typeof(float), typeof(CustomLabel), 0f);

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

        public float LetterSpacing
        {
            get { return (float)GetValue(LetterSpacingProperty); }
            set { SetValue(LetterSpacingProperty, value); }
        }
    }
}
