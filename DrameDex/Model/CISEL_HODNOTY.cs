/*
 * Data class for one value with a string ID, linked to the CISEL_SEZNAM whose CISEL_HODNOTY
 * collection lists it.
 */
using System;

namespace DrameDex.Model
{
    public class CISEL_HODNOTY
    {
        public string ID { get; set; }
        public Nullable<decimal> ID_CISEL { get; set; }
        public string TEXT { get; set; }

        public virtual CISEL_SEZNAM CISEL_SEZNAM { get; set; }
    }
}
