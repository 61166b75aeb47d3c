using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace DrameDex.Model
{
    /// <summary>
    /// Survey period of a task. Its ID_ULOHA is decimal, unlike the string ID_ULOHA on the method
    /// period.
    /// </summary>
    public class ULOHA_OBDOBI
    {
        #region Konstruktor

        /// <summary>
        /// konstruktor
        /// </summary>
        public ULOHA_OBDOBI()
        {
            // Collections are created here so the computed Sloupce and PrimKliceKolekce can
            // enumerate them on a new entity.
            this.BDBC_POPISY = new System.Collections.ObjectModel.ObservableCollection<BDBC_POPISY>();
            this.CISEL_SEZNAM = new System.Collections.ObjectModel.ObservableCollection<CISEL_SEZNAM>();
            this.BDBCTABULKY = new System.Collections.ObjectModel.ObservableCollection<BDBCTABULKY>();
        }

        #endregion

        #region Properties

        /// <summary>
        /// ID obdobi
        /// </summary>
        public decimal ID { get; set; }

        /// <summary>
        /// Název obdobi
        /// </summary>
        public string OBDOBI { get; set; }

        /// <summary>
        /// ID Úlohy
        /// </summary>
        public decimal ID_ULOHA { get; set; }

        /// <summary>
        /// Zámek zda je zaháteno zpracování
        /// </summary>
        public bool ZAMEK { get; set; }

        /// <summary>
        /// od - Terenní šetření
        /// </summary>
        public Nullable<System.DateTime> SETRENI_TEREN_OD { get; set; }

        /// <summary>
        /// do - Terenní šetření 
        /// </summary>
        public Nullable<System.DateTime> SETRENI_TEREN_DO { get; set; }

        /// <summary>
        /// Urcuje zda je pri prevodu na kmenova data toto obdobi bude prevadeno a prepocitano
        /// </summary>
        public Nullable<byte> PREVOD_OBDOBI { get; set; }

        #endregion

        #region Navigacni Properties

        /// <summary>
        /// Navigating Properties To BDBC_POPISY
        /// </summary>
        public virtual System.Collections.ObjectModel.ObservableCollection<BDBC_POPISY> BDBC_POPISY { get; set; }

        /// <summary>
        /// Navigating Properties To ULOHA
        /// </summary>
        public virtual ULOHA ULOHA { get; set; }

        /// <summary>
        /// Navigating Properties To CISEL_SEZNAM
        /// </summary>
        public virtual System.Collections.ObjectModel.ObservableCollection<CISEL_SEZNAM> CISEL_SEZNAM { get; set; }

        /// <summary>
        /// Navigating Properties To BDBCTABULKY
        /// </summary>
        public virtual System.Collections.ObjectModel.ObservableCollection<BDBCTABULKY> BDBCTABULKY { get; set; }

        /// <summary>
        /// Přičítaný slouce pro zobrazní v gridu
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<BDBC_SLOUPCE> Sloupce
        {
            // Builds a new collection on every read from all fields of all tables. Bindings get a
            // snapshot, and edits to it do not reach the entities.
            get
            { return new ObservableCollection<BDBC_SLOUPCE>(BDBCTABULKY.SelectMany(p => p.BDBCPRIRAZENE_FIELDY.SelectMany(s => s.BDBC_SLOUPCE))); }
        }

        /// <summary>
        /// Vraci primarni klice pro Grid DG 
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<BDBC_PRIMARNI_KLICE> PrimKliceKolekce
        {
            get
            {
                // This is also a fresh snapshot per read, flattening the primary keys of every
                // table in the period.
                return new ObservableCollection<BDBC_PRIMARNI_KLICE>(BDBCTABULKY.SelectMany(p => p.BDBC_PRIMARNI_KLICE));
            }
        }
        #endregion
    }
}
