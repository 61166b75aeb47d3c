/*
 * Orders OU_ODVOZ_UKAZ items by the dotted numeric KOD of their OU_TEMATA, segment by segment,
 * then by NAZEV when codes are equal.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DrameDex.Model;
namespace DrameDex.ServicesDramedex
{
    /// <summary>
    /// řadí seznam předpisů-ou_odvoz_ukaz podle souřadnice tématu
    /// </summary>
    public class SortOUpodleTema : IComparer
    {
        public int Compare(object x, object y)
        {
            // A missing item or theme counts as code "0".
            string ttx = (x as OU_ODVOZ_UKAZ)?.OU_TEMATA?.KOD ?? "0";
            string tty = (y as OU_ODVOZ_UKAZ)?.OU_TEMATA?.KOD ?? "0";
            int rozdil = 0;
            // Segments are trimmed and parsed as integers, so "1.10" becomes [1,10] and sorts
            // after "1.2".
            List<int> xt = ttx.Split(".".ToCharArray()).Select(z=> int.Parse(z.Trim())).ToList();
            List<int> yt = tty.Split(".".ToCharArray()).Select(z => int.Parse(z.Trim())).ToList();
            for (int i = 0; i < Math.Max(xt.Count, yt.Count); i++)
            {
                // Prefix case: "1.2" against "1.2.3" reaches i=2 with no x segment, so x comes
                // first.
                if (xt.Count-1 < i )
                {
                    rozdil = -1;//x je krácnější a předchází
                    return rozdil;
                }
                if (yt.Count-1 < i)
                {
                    rozdil = 1;//y je krácnější a předchází
                    return rozdil;
                }
                // Only the sign matters; 10 minus 2 puts x after y.
                rozdil = xt[i] - yt[i];
                if (rozdil != 0)
                {
                    return rozdil;
                }
            }

            // Equal codes fall back to a culture-sensitive comparison of NAZEV.
            return string.Compare((x as OU_ODVOZ_UKAZ).NAZEV, (y as OU_ODVOZ_UKAZ).NAZEV);
        }
    }
}
