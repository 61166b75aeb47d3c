/*
 * Two helpers. The first removes all items matching a predicate from an ObservableCollection. The
 * second compares dotted numeric classification codes part by part as integers.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace DrameDex.ServicesDramedex
{
    public static class ExtensionMethods
    {
        public static int Remove<T>(this ObservableCollection<T> coll, Func<T, bool> condition)
        {
            // Matches are copied to a list first, because removing items while enumerating the
            // collection would throw. Each removal raises its own change notification. The return
            // value is the number of matches.
            var itemsToRemove = coll.Where(condition).ToList();

            foreach (var itemToRemove in itemsToRemove)
            {
                coll.Remove(itemToRemove);
            }

            return itemsToRemove.Count;
        }

        /// <summary>
        /// Metoda pro řazení klasifikace (např. 313.3)
        /// </summary>
        /// <param name="x">např. 344.2</param>
        /// <param name="y">např. 344.1</param>
        internal static int RazeniKlasifikace(this string x, string y)
        {
            int result = 0;
            // Each dot-separated part is trimmed and parsed as an int, so a non-numeric part
            // throws FormatException.
            List<int> xx = x.Split(".".ToCharArray()).Select(z=> int.Parse(z.Trim())).ToList();
            List<int> yy = y.Split(".".ToCharArray()).Select(z => int.Parse(z.Trim())).ToList();

            // Parts are compared as numbers, not text. For "313.3" against "313.10" the second
            // parts give 3 - 10 = -7, so "313.3" sorts first. The result is the raw difference,
            // not just its sign.
            for (int i = 0; i < Math.Max(xx.Count, yy.Count); i++)
            {
                // x je kratší
                if (xx.Count - 1 < i)
                {
                    // All shared parts are equal and x has run out: "344" against "344.1" gives
                    // -1.
                    result = -1;
                    return result;
                }
                // y je kratší
                if (yy.Count - 1 < i)
                {
                    result = 1;
                    return result;
                }

                result = xx[i] - yy[i];
                if (result != 0) return result;
            }
            return result;
        }
    }
}
