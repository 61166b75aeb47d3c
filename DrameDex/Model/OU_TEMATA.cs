/*
 * Theme record with a code and label, tied to a ULOHA_METOD and its OU_ODVOZ_UKAZ items.
 */
namespace DrameDex.Model
{
	public class OU_TEMATA
	{
        public OU_TEMATA()
        {
            OU_ODVOZ_UKAZ = new System.Collections.ObjectModel.ObservableCollection<OU_ODVOZ_UKAZ>();
        }

        public decimal ID { get; set; }

        public string ULOHA_ID { get; set; }

        public string KOD { get; set; }

        public string POPISEK { get; set; }

        public virtual System.Collections.ObjectModel.ObservableCollection<OU_ODVOZ_UKAZ> OU_ODVOZ_UKAZ { get; set; }

        public virtual ULOHA_METOD ULOHA_METOD { get; set; }


        /// <summary>
        /// Joins KOD and POPISEK with a space: "A1" and "Sales" give "A1 Sales"; a null part prints
        /// empty.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} {1}", KOD, POPISEK);
        }
	}
}
