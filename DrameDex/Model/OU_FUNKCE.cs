/*
 * Entity for a function available to derived indicators, with ID, NAZEV and POPIS; the constructor
 * starts its OU_ODVOZ_UKAZ collection empty, not null.
 */
using System.Collections.ObjectModel;

namespace DrameDex.Model
{
    public class OU_FUNKCE
    {
        public OU_FUNKCE ()
        {
            this.OU_ODVOZ_UKAZ = new ObservableCollection<OU_ODVOZ_UKAZ>();
        }

        public int ID { get; set; }
        public string NAZEV { get; set; }
        public string POPIS { get; set; }

        public virtual ObservableCollection<OU_ODVOZ_UKAZ> OU_ODVOZ_UKAZ { get; set; }
    }
}
