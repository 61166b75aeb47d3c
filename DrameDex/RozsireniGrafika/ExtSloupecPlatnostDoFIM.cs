/*
 * Supplies a date-range filter for the PLATNOST_DO column. The manager registers one initializer,
 * which creates a PlatnostDoRangeFilter only for the key "EXT_TABULKY.PLATNOST_DO" and returns
 * null for any other key. The filter reads each item's date through PlatnostDoGetter.
 */
using BolapanControl.ItemsFilter.Initializer;
using BolapanControl.ItemsFilter.Model;
using System;

namespace DrameDex.RozsireniGrafika
{
    public class ExtSloupecPlatnostDoFIM : FilterInitializersManager
    {
        public ExtSloupecPlatnostDoFIM()
        {
            Add(new PlatnostDoFilterInitializer());
        }
    }
    class PlatnostDoFilterInitializer : FilterInitializer
    {
        public override Filter NewFilter(BolapanControl.ItemsFilter.FilterPresenter filterPresenter, object key)
        {
            if (key is string && (string)key == "EXT_TABULKY.PLATNOST_DO")
            {
                return new PlatnostDoRangeFilter();
            }
            else
            {
                return null;
            }
        }
    }
    public sealed class PlatnostDoRangeFilter : RangeFilter<DateTime>
    {
        public PlatnostDoRangeFilter()
            : base(PlatnostDoGetter)
        { }

        static DateTime PlatnostDoGetter(object val)
        {
            // Items must be EXT_SLOUPCE, or this cast throws InvalidCastException.
            var EXT_SLOUPCE = (DrameDex.Model.EXT_SLOUPCE)val;
            var datum = EXT_SLOUPCE.EXT_TABULKY.PLATNOST_DO;
            // A missing end date becomes 1 January 9999, so open-ended rows compare later than any
            // ordinary date.
            return datum == null ? new DateTime(9999, 1, 1) : datum.Value;
        }
    }
}
