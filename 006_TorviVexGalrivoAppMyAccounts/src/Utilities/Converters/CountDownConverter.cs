/*
 * Turns a progress fraction into the time left as "mm:ss", taking the total in milliseconds from
 * the converter parameter. Converting back is not supported.
 */
using System;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.Utilities.Converters
{
    public class CountDownConverter : IValueConverter
	{
		#region IValueConverter implementation

		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			double.TryParse(parameter.ToString(), out var initialValue);
			double.TryParse(value.ToString(), out var stepValue);

			// The bound value is the elapsed fraction. For example, parameter "60000" and value
			// 0.25 give 60000 - 15000 = 45000 ms, shown as "00:45". A value at or below
			// double.Epsilon, or one that fails to parse, shows the full initial time. Hours are
			// dropped, and the ";00" section formats negative parts without a sign.
			double valueToReturn = stepValue > double.Epsilon ? initialValue - (initialValue * stepValue) : initialValue;

			var time = TimeSpan.FromMilliseconds(valueToReturn);

			return $"{time.Minutes:00;00}:{time.Seconds:00;00}";
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotSupportedException();
		}
		#endregion
	}
}
