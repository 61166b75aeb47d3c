/*
 * Negates a bool in both directions, so IsEnabled bound to IsBusy is false while busy. The value
 * must be a bool, as the unboxing cast throws otherwise.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace DrameDex.RozsireniGrafika
{
    /// <summary>
    /// Obrací bool: IsBusy true dává IsEnabled false.
    /// </summary>
    public class InverseBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(bool)value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(bool)value;
        }
    }
}
