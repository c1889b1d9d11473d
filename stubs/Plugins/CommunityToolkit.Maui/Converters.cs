// Stand-in for CommunityToolkit.Maui (NuGet, not served here): the value converters the app's XAML
// declares (InvertedBoolConverter, IsNotNullConverter, IsListNullOrEmptyConverter,
// IsListNotNullOrEmptyConverter).
using System;
using System.Collections;
using System.Globalization;
using Microsoft.Maui.Controls;

namespace CommunityToolkit.Maui.Converters
{
    public class InvertedBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => !(bool)value;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => !(bool)value;
    }

    public class IsNotNullConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is not null;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    public class IsListNullOrEmptyConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => IsNullOrEmpty(value);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();

        /// <summary>
        /// Any value that is not an IEnumerable counts here as null or empty and gives true, unlike
        /// CommunityToolkit.Maui, which throws an ArgumentException for such a value.
        /// </summary>
        internal static bool IsNullOrEmpty(object value) => value is not IEnumerable list || !list.GetEnumerator().MoveNext();
    }

    public class IsListNotNullOrEmptyConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => !IsListNullOrEmptyConverter.IsNullOrEmpty(value);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
