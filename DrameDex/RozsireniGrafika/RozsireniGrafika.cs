/*
 * Turns a TypPrekodovani value into a boolean chosen by the label passed as the converter
 * parameter. "Od" is true for Konstanta, Vetsi, Mensi and NeRovno, "Status" is true only for
 * Status, and Interval gives true for every label except "Status". Null and unlisted kinds give
 * false, and Konvertory is empty.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using Xceed.Wpf.AvalonDock.Controls;
using GalaSoft.MvvmLight.Messaging;
using DrameDex.Model;
using DrameDex.ServicesDramedex;
using Xceed.Wpf.Toolkit;
using System.Windows.Controls.Primitives;

namespace DrameDex.RozsireniGrafika
{
    #region Konvertory
    class Konvertory
    {
        public Konvertory()
        { }
    }

    public class DruhPrekodovaniToBool : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null) return false;
            // Unboxing cast: a non-null value of another type throws instead of returning false.
            var Druh = (TypPrekodovani)value;
            string popisek = parameter as string;
            switch (Druh)
            {
                case TypPrekodovani.Konstanta:
                case TypPrekodovani.Vetsi:
                case TypPrekodovani.Mensi:
                case TypPrekodovani.NeRovno:
                    if (popisek == "Od") return true;
                    return false;
                case TypPrekodovani.Interval:
                    if (popisek == "Status") return false;
                    return true;
                case TypPrekodovani.Status:
                    if (popisek == "Status") return true;
                    return false;
                default:
                    return false;
            }
        }

        /// <summary>
        /// One-way binding only; converting back always throws.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        { throw new NotSupportedException(); }
    }
    #endregion
}
