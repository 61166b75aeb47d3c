using System;

namespace DrameDex.Model
{
	/// <summary>
	/// Task record. RSO_ID may be unused by this model; PREFIX_ULOHY begins its table names.
	/// </summary>
	public class ULOHA
	{
        public ULOHA()
        {
            ULOHA_OBDOBI = new System.Collections.ObjectModel.ObservableCollection<ULOHA_OBDOBI>();
        }

        public decimal ULOHA_ID { get; set; }

        public string ZKRATKA_ULOHY { get; set; }

        public string JMENO_ULOHY { get; set; }

        /// <summary>
        /// Nullable, so a task may have no RSO_ID value.
        /// </summary>
        public Nullable<decimal> RSO_ID { get; set; }

        public string PREFIX_ULOHY { get; set; }

        public virtual System.Collections.ObjectModel.ObservableCollection<ULOHA_OBDOBI> ULOHA_OBDOBI { get; set; }
	}
}
