using System.Globalization;

namespace TorviVex.Galrivo.App.MyAccounts.Converters
{
    /// <summary>
    /// Turns true into false and false into true, both ways (IsVisible bound to the opposite of a flag).
    /// </summary>
    public class NegateBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(value is bool flag && flag);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(value is bool flag && flag);
        }
    }
}
