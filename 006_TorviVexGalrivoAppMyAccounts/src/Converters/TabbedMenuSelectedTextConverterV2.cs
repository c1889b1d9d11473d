using System.Globalization;

namespace TorviVex.Galrivo.App.MyAccounts.Converters
{
    /// <summary>
    /// Text colour of a tab of the second tabbed menu, whose selected tab is also underlined in
    /// brightOlive: black when selected, warmGrey otherwise (the colours of App.xaml).
    /// </summary>
    public class TabbedMenuSelectedTextConverterV2 : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool selected && selected ? Color.FromArgb("#333333") : Color.FromArgb("#9D9D9D");
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
