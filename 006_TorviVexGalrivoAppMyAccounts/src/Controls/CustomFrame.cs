namespace TorviVex.Galrivo.App.MyAccounts.Controls
{
    /// <summary>
    /// Frame whose border is drawn solid, dashed or dotted (BorderType) with the given thickness;
    /// any other BorderType draws no border. The Android renderer draws it.
    /// </summary>
    public class CustomFrame : Frame
    {
        public static readonly BindableProperty BorderTypeProperty = BindableProperty.Create(nameof(BorderType), typeof(BorderStyle), typeof(CustomFrame), BorderStyle.None);
        public static readonly BindableProperty BorderThicknessProperty = BindableProperty.Create(nameof(BorderThickness), typeof(int), typeof(CustomFrame), 1);

        public BorderStyle BorderType
        {
            get { return (BorderStyle)GetValue(BorderTypeProperty); }
            set { SetValue(BorderTypeProperty, value); }
        }

        public int BorderThickness
        {
            get { return (int)GetValue(BorderThicknessProperty); }
            set { SetValue(BorderThicknessProperty, value); }
        }
    }
}
