/*
 * Data class with one BDBCTABULKY reference and a BDBCTABULKY1 collection that starts empty;
 * BDBCTABULKY holds the matching pair, a BDBC_SLUC collection and a BDBC_SLUC1 reference.
 */
namespace DrameDex.Model
{
    public class BDBC_SLUC
    {

        public BDBC_SLUC()
        {
            BDBCTABULKY1 = new System.Collections.ObjectModel.ObservableCollection<BDBCTABULKY>();
        }

        public decimal ID { get; set; }
        public string JMENO { get; set; }
        public decimal ID_TAB { get; set; }

        public virtual BDBCTABULKY BDBCTABULKY { get; set; }
        public virtual System.Collections.ObjectModel.ObservableCollection<BDBCTABULKY> BDBCTABULKY1 { get; set; }
    }
}
