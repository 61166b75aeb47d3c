/*
 * Type record with a name and description; the constructor starts its OU_ODVOZ_UKAZ list empty,
 * not null, so callers can add directly.
 */
namespace DrameDex.Model
{
	public class OU_TYP
	{
        public OU_TYP()
        {
            OU_ODVOZ_UKAZ = new System.Collections.ObjectModel.ObservableCollection<OU_ODVOZ_UKAZ>();
        }

        public decimal ID { get; set; }

        public string NAZEV { get; set; }

        public string POPIS { get; set; }

        public virtual System.Collections.ObjectModel.ObservableCollection<OU_ODVOZ_UKAZ> OU_ODVOZ_UKAZ { get; set; }
	}
}
