/*
 * Data class listed in the BDBC_SLOUPCE collection of a BDBCPRIRAZENE_FIELDY, with its own
 * OU_ODVOZ_UKAZ collection that starts empty.
 */
namespace DrameDex.Model
{
    public class BDBC_SLOUPCE
    {
        public BDBC_SLOUPCE()
        {
            this.OU_ODVOZ_UKAZ = new System.Collections.ObjectModel.ObservableCollection<OU_ODVOZ_UKAZ>();
        }

        public decimal ID { get; set; }
        public decimal ID_PF { get; set; }
        public string JMENO { get; set; }
        public string POPIS { get; set; }

        public virtual BDBCPRIRAZENE_FIELDY BDBCPRIRAZENE_FIELDY { get; set; }
        public virtual System.Collections.ObjectModel.ObservableCollection<OU_ODVOZ_UKAZ> OU_ODVOZ_UKAZ { get; set; }

        /// <summary>
        /// Walks two navigations, so it throws NullReferenceException if BDBCPRIRAZENE_FIELDY or
        /// its BDBCTABULKY is null.
        /// </summary>
        public string JmenoTabulky { get { return BDBCPRIRAZENE_FIELDY.BDBCTABULKY.JMENO; } }
    }
}
