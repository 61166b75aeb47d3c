/*
 * Data class with a decimal ID and text fields that holds three collections of related objects.
 * These include the CISEL_HODNOTY items, which point back to it through their own CISEL_SEZNAM
 * property.
 */
namespace DrameDex.Model
{
    public class CISEL_SEZNAM
    {
        /// <summary>
        /// All three collections are created here, so code can add to a new instance without a null
        /// check, though a setter can still replace them.
        /// </summary>
        public CISEL_SEZNAM()
        {
            this.ULOHA_OBDOBI = new System.Collections.ObjectModel.ObservableCollection<ULOHA_OBDOBI>();
            this.OU_ODVOZ_UKAZ = new System.Collections.ObjectModel.ObservableCollection<OU_ODVOZ_UKAZ>();
            this.CISEL_HODNOTY = new System.Collections.ObjectModel.ObservableCollection<CISEL_HODNOTY>();
        }

        public decimal ID { get; set; }
        public string NAZEV { get; set; }
        public string POPIS { get; set; }

        public virtual System.Collections.ObjectModel.ObservableCollection<ULOHA_OBDOBI> ULOHA_OBDOBI { get; set; }
        public virtual System.Collections.ObjectModel.ObservableCollection<OU_ODVOZ_UKAZ> OU_ODVOZ_UKAZ { get; set; }
        public virtual System.Collections.ObjectModel.ObservableCollection<CISEL_HODNOTY> CISEL_HODNOTY { get; set; }
    }

}
