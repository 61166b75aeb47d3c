/*
 * Finds the display label of a topic's parent. values[0] is the topic and values[1] the collection
 * of all topics. The parent is the topic whose KOD equals the part of the child's KOD before the
 * first dot.
 */
using DrameDex.Model;
using System;
using System.Linq;
using System.Windows.Data;

namespace DrameDex.RozsireniGrafika
{
    public class OUTemaNadrazeneToStringConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            OU_TEMATA tema = values[0] as OU_TEMATA;
            System.Collections.ObjectModel.ObservableCollection<OU_TEMATA> vsechnyOUTemata = values[1] as System.Collections.ObjectModel.ObservableCollection<OU_TEMATA>;

            // With no topic bound, or no parent found among the topics, the result is an empty
            // string.
            string vrat = "";

            if (tema != null)
            {
                // For KOD "12.3" the parent code is "12". A KOD with no dot yields itself, so a
                // top-level topic shows its own label.
                string kodNad = tema.KOD.Split('.').FirstOrDefault();
                // If values[1] is missing or of another type, vsechnyOUTemata is null, and ?.
                // leaves ouNadrazene null.
                OU_TEMATA ouNadrazene = vsechnyOUTemata?.Where(t => t.KOD == kodNad).FirstOrDefault();

                if (ouNadrazene != null)
                    vrat = ouNadrazene.POPISEK;
            }
            return vrat;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
