using System.Globalization;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Colors;

namespace TorviVex.Galrivo.App.MyAccounts.Converters
{
    /// <summary>
    /// Picks the selected or the unselected colour of the VMBackgroundColor given as parameter,
    /// after the bound selection flag.
    /// </summary>
    public class BackgroundSelectedColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var colors = (VMBackgroundColor)parameter;
            return value is bool selected && selected ? colors.SelectedColor : colors.UnselectedColor;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
