/*
 * Enum converter: for conversion to string, it finds the enum field named like the value and
 * returns its non-empty Description text, otherwise the member name. Every other conversion goes
 * to EnumConverter.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace DrameDex.ServicesDramedex
{
    /// <summary>
    /// Zobrazí hodnotu výčtu textem z atributu Description, jinak jménem členu.
    /// </summary>
    public class EnumDescriptionTypeConverter : EnumConverter
    {
        public EnumDescriptionTypeConverter(Type type) : base(type)
        {
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value != null)
            {
                // A combined flags value or an undefined number has no field of that name, so fi
                // is null and the base converter formats it.
                var fi = value.GetType().GetField(value.ToString());
                if (fi != null)
                {
                    var popis = (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);
                    return popis.Length > 0 && !string.IsNullOrEmpty(popis[0].Description) ? popis[0].Description : value.ToString();
                }
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
