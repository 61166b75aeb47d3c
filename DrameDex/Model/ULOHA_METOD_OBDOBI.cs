/*
 * One period of a method task, holding its derived tables in OU_TAB and exposing every table's
 * OU_ODVOZ_UKAZ items as one flattened, freshly rebuilt list.
 */
using GalaSoft.MvvmLight;
using DrameDex.ServicesDramedex;
using System.Collections.Generic;
using System.Linq;

namespace DrameDex.Model
{
    public class ULOHA_METOD_OBDOBI : DrameDex.ViewModel.ViewModelBase
    {
        #region Konstruktor

        public ULOHA_METOD_OBDOBI()
        {
            // Must not stay null: VsechnyOdvozUkaz runs SelectMany over it on every read.
            OU_TAB = new System.Collections.ObjectModel.ObservableCollection<OU_TAB>();
        }

        #endregion

        #region Properties

        /// <summary>
        /// ID obdobi
        /// </summary>
        public decimal ID { get; set; }

        /// <summary>
        /// Název obdobi
        /// </summary>
        public string OBDOBI { get; set; }

        /// <summary>
        /// ID Úlohy
        /// </summary>
        public string ID_ULOHA { get; set; }

        #endregion

        #region Navigacni Properties

        /// <summary>
        /// Navigating Properties To ULOHA_METOD
        /// </summary>
        public virtual ULOHA_METOD ULOHA_METOD { get; set; }

        /// <summary>
        /// Navigating Properties To OU_TAB
        /// </summary>
        public virtual System.Collections.ObjectModel.ObservableCollection<OU_TAB> OU_TAB { get; set; }

        /// <summary>
        /// A single instance is kept and refilled, so bindings hold the same collection reference
        /// across reads.
        /// </summary>
        private ObservableRangeCollection<OU_ODVOZ_UKAZ> _vsechnyOdvozUkaz = new ObservableRangeCollection<OU_ODVOZ_UKAZ>();
        public System.Collections.ObjectModel.ObservableCollection<OU_ODVOZ_UKAZ> VsechnyOdvozUkaz
        {
            get
            {
                // Cleared first so each read reflects current tables; two tables with 3 and 2
                // items yield 5, not a growing total.
                _vsechnyOdvozUkaz.Clear();
                _vsechnyOdvozUkaz.AddRange(OU_TAB.SelectMany(t => t.OU_ODVOZ_UKAZ));
                return _vsechnyOdvozUkaz;
            }
        }

        #endregion
    }
}
