/*
 * Data class for a record that several other model classes refer to; for example, BDBC_SLOUPCE
 * gets its JmenoTabulky from the JMENO here. The constructor creates all four collections empty.
 * ToString returns JMENO, so a list control bound to these objects shows that name.
 */
using System;

namespace DrameDex.Model
{
    public class BDBCTABULKY
    {
        public BDBCTABULKY()
        {
            this.BDBC_PRIMARNI_KLICE = new System.Collections.ObjectModel.ObservableCollection<BDBC_PRIMARNI_KLICE>();
            this.BDBC_SLUC = new System.Collections.ObjectModel.ObservableCollection<BDBC_SLUC>();
            this.BDBCPRIRAZENE_FIELDY = new System.Collections.ObjectModel.ObservableCollection<BDBCPRIRAZENE_FIELDY>();
            this.OU_TAB = new System.Collections.ObjectModel.ObservableCollection<OU_TAB>();
        }

        public decimal ID { get; set; }
        public string JMENO { get; set; }
        public string POPIS { get; set; }
        public decimal ID_SETRENI { get; set; }
        public Nullable<decimal> ID_SLUC { get; set; }
        public string SQL_OPRAVA_DAT { get; set; }

        public virtual System.Collections.ObjectModel.ObservableCollection<BDBC_PRIMARNI_KLICE> BDBC_PRIMARNI_KLICE { get; set; }
        public virtual System.Collections.ObjectModel.ObservableCollection<BDBC_SLUC> BDBC_SLUC { get; set; }
        /// <summary>
        /// A single BDBC_SLUC, separate from the BDBC_SLUC collection above; BDBC_SLUC holds the
        /// matching pair: one BDBCTABULKY and a BDBCTABULKY1 collection.
        /// </summary>
        public virtual BDBC_SLUC BDBC_SLUC1 { get; set; }
        public virtual System.Collections.ObjectModel.ObservableCollection<BDBCPRIRAZENE_FIELDY> BDBCPRIRAZENE_FIELDY { get; set; }
        public virtual ULOHA_OBDOBI ULOHA_OBDOBI { get; set; }
        public virtual System.Collections.ObjectModel.ObservableCollection<OU_TAB> OU_TAB { get; set; }
        /// <summary>
        /// Returns null when JMENO has not been set.
        /// </summary>
        public override string ToString()
        {
            return JMENO;
        }
    }

}
