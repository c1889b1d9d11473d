namespace TorviVex.Galrivo.App.MyAccounts.Controls
{
    /// <summary>
    /// Slider with the colours of the track before (MinColor) and after (MaxColor) the thumb, which
    /// CustomSliderRenderer applies.
    /// </summary>
    public class CustomSlider : Slider
    {
        public static readonly BindableProperty MinColorProperty = BindableProperty.Create(nameof(MinColor), typeof(Color), typeof(CustomSlider), new Color());
        public static readonly BindableProperty MaxColorProperty = BindableProperty.Create(nameof(MaxColor), typeof(Color), typeof(CustomSlider), new Color());

        public Color MinColor
        {
            get { return (Color)GetValue(MinColorProperty); }
            set { SetValue(MinColorProperty, value); }
        }

        public Color MaxColor
        {
            get { return (Color)GetValue(MaxColorProperty); }
            set { SetValue(MaxColorProperty, value); }
        }
    }
}
