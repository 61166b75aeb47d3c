/*
 * Method task record with an identifier, long name and prefix, owning its periods and themes; the
 * constructor starts both collections empty so callers can enumerate or add without null checks.
 */
namespace DrameDex.Model
{
	public class ULOHA_METOD
	{
        public ULOHA_METOD()
        {
            ULOHA_METOD_OBDOBI = new System.Collections.ObjectModel.ObservableCollection<ULOHA_METOD_OBDOBI>();
            OU_TEMATA = new System.Collections.ObjectModel.ObservableCollection<OU_TEMATA>();
        }

        public string NAZEV_ID { get; set; }

        public string DLOUHY_NAZEV { get; set; }

        public string PREFIX { get; set; }

        public virtual System.Collections.ObjectModel.ObservableCollection<ULOHA_METOD_OBDOBI> ULOHA_METOD_OBDOBI { get; set; }

        public virtual System.Collections.ObjectModel.ObservableCollection<OU_TEMATA> OU_TEMATA { get; set; }
	}
}
