using System.Globalization;

namespace TorviVex.Galrivo.App.MyAccounts.Converters
{
    /// <summary>
    /// Shows the active or the inactive radio button picture for a choice's IsActive flag.
    /// </summary>
    public class RadioButtonImageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return ImageSource.FromFile(value is bool active && active ? "picto_radiobutton_active.png" : "picto_radiobutton_inactive.png");
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
