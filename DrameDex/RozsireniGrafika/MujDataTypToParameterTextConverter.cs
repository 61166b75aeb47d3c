/*
 * Chooses the Czech label shown beside a data type's size parameters. The bound value is read as
 * DatoveTypy. For types that have two parameters, the converter parameter "P1" or "P2" picks the
 * label. A null value, an unknown type or an unrecognised parameter yields "CHYBA!". Conversion is
 * one-way, and ConvertBack throws.
 */
using DrameDex.ServicesDramedex;
using System;
using System.Windows.Data;

namespace DrameDex.RozsireniGrafika
{
    public class MujDataTypToParameterTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
                return "CHYBA!";

            // A non-null value that cannot be unboxed to DatoveTypy throws InvalidCastException
            // here instead of yielding the error text.
            DatoveTypy dt = (DatoveTypy)value;

            switch (dt)
            {
                // Types with a single parameter ignore the converter parameter entirely.
                case DrameDex.ServicesDramedex.DatoveTypy.text:
                    {
                        return "Max počet znaků:";
                    }
                case DrameDex.ServicesDramedex.DatoveTypy.interval_rok:
                    {
                        return "Max číslic v letech:";
                    }
                case DrameDex.ServicesDramedex.DatoveTypy.číslo:
                    {
                        // This branch needs a parameter, because a null parameter throws
                        // NullReferenceException on ToString. Any other text, such as "P3", falls
                        // through to "CHYBA!".
                        if (parameter.ToString() == "P1")
                            return String.Format("Max počet číslic{0}před des. čárkou:", Environment.NewLine);
                        if (parameter.ToString() == "P2")
                            return String.Format("Max počet číslic{0}za des. čárkou:", Environment.NewLine);
                        else
                            return "CHYBA!";
                    }
                // Same P1/P2 choice as for číslo. P2 labels the fractional-seconds precision.
                case DrameDex.ServicesDramedex.DatoveTypy.interval_den:
                    {
                        if (parameter.ToString() == "P1")
                            return "Max číslic ve dnech:";
                        if (parameter.ToString() == "P2")
                            return String.Format("Max číslic zlomků{0}sekund:", Environment.NewLine);
                        else
                            return "CHYBA!";
                    }
                default:
                    {
                        return "CHYBA!";
                    }
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
