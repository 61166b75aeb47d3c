/*
 * Data class tied to one BDBCTABULKY, which lists it in its BDBC_PRIMARNI_KLICE collection. PORADI
 * is an int here but a decimal in BDBCPRIRAZENE_FIELDY. OU_ODVOZ_UKAZ starts empty.
 */
namespace DrameDex.Model
{
    public class BDBC_PRIMARNI_KLICE
    {
        public BDBC_PRIMARNI_KLICE()
        {
            this.OU_ODVOZ_UKAZ = new System.Collections.ObjectModel.ObservableCollection<OU_ODVOZ_UKAZ>();
        }
        public string JMENO { get; set; }
        public decimal ID_BDBC_TAB { get; set; }
        public decimal ID { get; set; }
        public int PORADI { get; set; }

        public virtual BDBCTABULKY BDBCTABULKY { get; set; }
        public virtual System.Collections.ObjectModel.ObservableCollection<OU_ODVOZ_UKAZ> OU_ODVOZ_UKAZ { get; set; }
    }
}
