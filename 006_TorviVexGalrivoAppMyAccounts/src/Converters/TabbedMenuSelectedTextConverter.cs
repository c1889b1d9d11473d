using System.Globalization;

namespace TorviVex.Galrivo.App.MyAccounts.Converters
{
    /// <summary>
    /// Text colour of a tab of the tabbed menu: brightOlive when selected, warmGreyTwo otherwise
    /// (the colours of App.xaml).
    /// </summary>
    public class TabbedMenuSelectedTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool selected && selected ? Color.FromArgb("#81BC00") : Color.FromArgb("#727272");
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
