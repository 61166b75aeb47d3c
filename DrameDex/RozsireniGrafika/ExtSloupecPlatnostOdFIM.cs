/*
 * Supplies a date-range filter for the PLATNOST_OD column. The manager registers one initializer,
 * which builds a PlatnostOdRangeFilter only for the key "EXT_TABULKY.PLATNOST_OD" and returns null
 * for any other key. Each item's date comes from PlatnostOdGetter.
 */
using BolapanControl.ItemsFilter;
using BolapanControl.ItemsFilter.Initializer;
using BolapanControl.ItemsFilter.Model;
using System;

namespace DrameDex.RozsireniGrafika
{
    public class ExtSloupecPlatnostOdFIM : FilterInitializersManager
    {
        public ExtSloupecPlatnostOdFIM()
        {
            Add(new PlatnostOdFilterInitializer());
        }
    }
    class PlatnostOdFilterInitializer : FilterInitializer
    {
        public override Filter NewFilter(FilterPresenter filterPresenter, object key)
        {
            if (key is string && (string)key == "EXT_TABULKY.PLATNOST_OD")
            {
                return new PlatnostOdRangeFilter();
            }
            else
            {
                return null;
            }
        }
    }
    public sealed class PlatnostOdRangeFilter : RangeFilter<DateTime>
    {
        public PlatnostOdRangeFilter()
            : base(PlatnostOdGetter)
        { }

        static DateTime PlatnostOdGetter(object val)
        {
            var EXT_SLOUPCE = (DrameDex.Model.EXT_SLOUPCE)val;
            // The value is returned with no fallback because PLATNOST_OD is a plain DateTime here.
            // Items must be EXT_SLOUPCE, or the cast throws.
            return EXT_SLOUPCE.EXT_TABULKY.PLATNOST_OD;
        }
    }
}
