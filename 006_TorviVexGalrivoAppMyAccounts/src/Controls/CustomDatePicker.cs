/*
 * Date picker that only declares four bindable styling values, text size, bottom padding,
 * placeholder and border colour. Nothing in this class acts on them; they are stored for whatever
 * draws the control to read.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Controls
{
    /// <summary>
    /// DatePicker with a text size, a bottom padding, a border colour and a placeholder shown until
    /// a date is picked (see CustomDatePickerRenderer).
    /// </summary>
    public class CustomDatePicker : DatePicker
    {
        /// <summary>
        /// TextSize defaults to 14 and PaddingBottom to 0.
        /// </summary>
        public static readonly BindableProperty TextSizeProperty = BindableProperty.Create(nameof(TextSize), typeof(double), typeof(CustomDatePicker), 14d);
        public static readonly BindableProperty PaddingBottomProperty = BindableProperty.Create(nameof(PaddingBottom), typeof(int), typeof(CustomDatePicker), 0);
        /// <summary>
        /// Placeholder and BorderColor default to null, so code reading them must allow for an
        /// unset value.
        /// </summary>
        public static readonly BindableProperty PlaceholderProperty = BindableProperty.Create(nameof(Placeholder), typeof(string), typeof(CustomDatePicker), null);
        public static readonly BindableProperty BorderColorProperty = BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(CustomDatePicker), null);

        public double TextSize
        {
            get { return (double)GetValue(TextSizeProperty); }
            set { SetValue(TextSizeProperty, value); }
        }

        public int PaddingBottom
        {
            get { return (int)GetValue(PaddingBottomProperty); }
            set { SetValue(PaddingBottomProperty, value); }
        }

        public string Placeholder
        {
            get { return (string)GetValue(PlaceholderProperty); }
            set { SetValue(PlaceholderProperty, value); }
        }

        public Color BorderColor
        {
            get { return (Color)GetValue(BorderColorProperty); }
            set { SetValue(BorderColorProperty, value); }
        }
    }
}
