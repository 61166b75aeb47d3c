/*
 * Turns a collection of recoding rules into one summary line such as "> 5; 1 - 10; ≠ Null". Each
 * rule's ZPUSOB text is parsed to TypPrekodovani and formatted with its OD, DO or STATUS values,
 * and the pieces are joined with "; ". A value that is not an ObservableCollection<OU_PREKODOVANI>
 * gives null, and an empty collection gives an empty string. ConvertBack throws.
 */
using DrameDex.Model;
using DrameDex.ServicesDramedex;
using System;
using System.Linq;
using System.Windows.Data;

namespace DrameDex.RozsireniGrafika
{
    public class PrekodovaniToCategoryConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            System.Collections.ObjectModel.ObservableCollection<OU_PREKODOVANI> prekodovani = value as System.Collections.ObjectModel.ObservableCollection<OU_PREKODOVANI>;

            if (prekodovani == null)
            {
                return null;
            }

            string vysledek = "";

            foreach (var item in prekodovani)
            {
                // Parsing ignores case. A ZPUSOB that names no member throws, so the default
                // branch is reached only by numeric strings outside the enum.
                TypPrekodovani zpusob = (TypPrekodovani) Enum.Parse(typeof (TypPrekodovani), item.ZPUSOB, true);
                switch (zpusob)
                {
                    case TypPrekodovani.Vetsi:
                        {
                            vysledek += "> " + item.OD;
                            break;
                        }
                    case TypPrekodovani.Mensi:
                        {
                            vysledek += "< " + item.OD;
                            break;
                        }
                    case TypPrekodovani.Konstanta:
                        {
                            vysledek += item.OD;
                            break;
                        }
                    case TypPrekodovani.Interval:
                        {
                            vysledek += item.OD + " - " + item.DO;
                            break;
                        }
                    case TypPrekodovani.Status:
                        {
                            // STATUS is cast to FieldStatus so that the member name is appended
                            // rather than the raw number.
                            vysledek += (FieldStatus) item.STATUS;
                            break;
                        }
                    case TypPrekodovani.Null:
                        {
                            // Appends the member name itself, "Null".
                            vysledek += zpusob;
                            break;
                        }
                    case TypPrekodovani.NeNull:
                        {
                            vysledek += "≠ Null";
                            break;
                        }
                    case TypPrekodovani.NeRovno:
                        {
                            vysledek += "≠ " + item.OD;
                            break;
                        }
                    default:
                        {
                            vysledek += "Neznámí typ překódování";
                            break;
                        }
                }

                // Last() is evaluated on every pass. If the final rule object also appears earlier
                // in the collection, that earlier entry gets no separator either.
                if (prekodovani.Last() != item)
                {
                    vysledek += "; ";
                }
            }

            return vysledek;

        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
