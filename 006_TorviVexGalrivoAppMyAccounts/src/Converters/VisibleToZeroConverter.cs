using System.Globalization;

namespace TorviVex.Galrivo.App.MyAccounts.Converters
{
    /// <summary>
    /// Turns a visibility flag into a size request: 0 while the flag is true, -1 (the automatic
    /// size) otherwise.
    /// </summary>
    public class VisibleToZeroConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool visible && visible ? 0d : -1d;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
