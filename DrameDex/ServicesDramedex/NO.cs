using System;
using System.ComponentModel;

namespace DrameDex.ServicesDramedex
{
    /// <summary>
    /// Pomocné převody hodnot.
    /// </summary>
    public static class NO
    {
        /// <summary>
        /// Převede text na typ T (i Nullable); když to nejde, vrátí Default.
        /// </summary>
        public static T TypePars<T>(string Hodnota, T Default)
        {
            try
            {
                return (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromInvariantString(Hodnota);
            }
            catch (Exception)
            {
                return Default;
            }
        }
    }
}
