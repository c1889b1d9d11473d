namespace TorviVex.Galrivo.App.MyAccounts.Controls
{
    /// <summary>
    /// Entry with a floating hint (the placeholder moves above the text once typed), an underline
    /// that can be hidden and its colours in hex (HexColorDefault while the entry has the focus,
    /// HexColorSelected once it has left it), inner top and left padding, the keyboard's return key,
    /// and an OnBackspace event raised when backspace is pressed in an empty entry (the renderer
    /// calls OnBackspacePressed).
    /// </summary>
    public class CustomEntry : Entry
    {
        public static readonly BindableProperty FloatingHintEnabledProperty = BindableProperty.Create(nameof(FloatingHintEnabled), typeof(bool), typeof(CustomEntry), false);
        public static readonly BindableProperty HideUnderlineProperty = BindableProperty.Create(nameof(HideUnderline), typeof(bool), typeof(CustomEntry), false);
        public static readonly BindableProperty HexColorDefaultProperty = BindableProperty.Create(nameof(HexColorDefault), typeof(string), typeof(CustomEntry), null);
        public static readonly BindableProperty HexColorSelectedProperty = BindableProperty.Create(nameof(HexColorSelected), typeof(string), typeof(CustomEntry), null);
        public static readonly BindableProperty PaddingTopProperty = BindableProperty.Create(nameof(PaddingTop), typeof(int), typeof(CustomEntry), 0);
        public static readonly BindableProperty PaddingLeftProperty = BindableProperty.Create(nameof(PaddingLeft), typeof(int), typeof(CustomEntry), 0);
        public static readonly BindableProperty ReturnKeyTypeProperty = BindableProperty.Create(nameof(ReturnKeyType), typeof(ReturnKeyTypes), typeof(CustomEntry), ReturnKeyTypes.Done);

        public event EventHandler OnBackspace;

        public void OnBackspacePressed()
        {
            OnBackspace?.Invoke(this, EventArgs.Empty);
        }

        public bool FloatingHintEnabled
        {
            get { return (bool)GetValue(FloatingHintEnabledProperty); }
            set { SetValue(FloatingHintEnabledProperty, value); }
        }

        public bool HideUnderline
        {
            get { return (bool)GetValue(HideUnderlineProperty); }
            set { SetValue(HideUnderlineProperty, value); }
        }

        public string HexColorDefault
        {
            get { return (string)GetValue(HexColorDefaultProperty); }
            set { SetValue(HexColorDefaultProperty, value); }
        }

        public string HexColorSelected
        {
            get { return (string)GetValue(HexColorSelectedProperty); }
            set { SetValue(HexColorSelectedProperty, value); }
        }

        public int PaddingTop
        {
            get { return (int)GetValue(PaddingTopProperty); }
            set { SetValue(PaddingTopProperty, value); }
        }

        public int PaddingLeft
        {
            get { return (int)GetValue(PaddingLeftProperty); }
            set { SetValue(PaddingLeftProperty, value); }
        }

        public ReturnKeyTypes ReturnKeyType
        {
            get { return (ReturnKeyTypes)GetValue(ReturnKeyTypeProperty); }
            set { SetValue(ReturnKeyTypeProperty, value); }
        }
    }
}
