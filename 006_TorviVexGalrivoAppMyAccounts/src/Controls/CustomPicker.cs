/*
 * Picker that declares an underline colour and an inner padding as bindable values; this class
 * stores them and applies neither itself.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Controls
{
    /// <summary>
    /// Picker with an underline colour and an inner padding, which CustomPickerRenderer applies.
    /// </summary>
    public class CustomPicker : Picker
    {
        /// <summary>
        /// The underline is black unless set, and the padding is zero on every side.
        /// </summary>
        public static readonly BindableProperty UnderlineColorProperty = BindableProperty.Create(nameof(UnderlineColor), typeof(Color), typeof(CustomPicker), Colors.Black);
        public static readonly BindableProperty PaddingProperty = BindableProperty.Create(nameof(Padding), typeof(Thickness), typeof(CustomPicker), default(Thickness));

        public Color UnderlineColor
        {
            get { return (Color)GetValue(UnderlineColorProperty); }
            set { SetValue(UnderlineColorProperty, value); }
        }

        public Thickness Padding
        {
            get { return (Thickness)GetValue(PaddingProperty); }
            set { SetValue(PaddingProperty, value); }
        }
    }
}
