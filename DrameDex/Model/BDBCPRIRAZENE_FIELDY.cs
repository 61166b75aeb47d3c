/*
 * Data class for one record with decimal keys, text fields and a PRIMARNI_KLIC flag; its
 * BDBC_SLOUPCE collection starts empty, and it points to a single BDBCTABULKY.
 */
namespace DrameDex.Model
{
    public class BDBCPRIRAZENE_FIELDY
    {
        public BDBCPRIRAZENE_FIELDY()
        {
            this.BDBC_SLOUPCE = new System.Collections.ObjectModel.ObservableCollection<BDBC_SLOUPCE>();
        }

        public decimal ID { get; set; }
        public decimal ID_TABULKY { get; set; }
        public string NAZEV_FIELDU { get; set; }
        public string KRATKE_JMENO { get; set; }
        public decimal PORADI { get; set; }
        public bool PRIMARNI_KLIC { get; set; }
        public string PODMINKA { get; set; }
        public string FIELD_PODMINKY { get; set; }
    
        public virtual System.Collections.ObjectModel.ObservableCollection<BDBC_SLOUPCE> BDBC_SLOUPCE { get; set; }
        /// <summary>
        /// BDBC_SLOUPCE.JmenoTabulky reads JMENO through this property, so items in BDBC_SLOUPCE
        /// need it set.
        /// </summary>
        public virtual BDBCTABULKY BDBCTABULKY { get; set; }
    }
}
