using System;
using System.Collections.Generic;
using System.Linq;
using DrameDex.ViewModel;

namespace DrameDex.Model
{
    /// <summary>
    /// Entity for one derived table in a method period. IDataErrorInfo results are also mirrored
    /// into Validace.ValidacniChyby, so each validated property keeps exactly one current set of
    /// errors there.
    /// </summary>
    public class OU_TAB : System.ComponentModel.IDataErrorInfo
    {
        #region Konstruktor
        public OU_TAB()
        {
            // Collections are created here so validation and views can enumerate them on a new
            // entity before it is loaded from the context.
            OU_PRIMARNI_KLICE = new System.Collections.ObjectModel.ObservableCollection<OU_PRIMARNI_KLICE>();
            OU_ODVOZ_UKAZ = new System.Collections.ObjectModel.ObservableCollection<OU_ODVOZ_UKAZ>();
        }
        #endregion

        #region Pole

        private System.ComponentModel.ICollectionView _viewOU;
        #endregion

        #region Properties

        /// <summary>
        /// Id tabulky
        /// </summary>
        public decimal ID { get; set; }

        /// <summary>
        /// Jméno tabulky
        /// </summary>
        public string JMENO { get; set; }

        /// <summary>
        /// Popis odvozené tabulky
        /// </summary>
        public string POPIS { get; set; }

        /// <summary>
        /// ID metody obdobi
        /// </summary>
        public decimal ID_METOD_OBDOBI { get; set; }

        /// <summary>
        /// Priznak zda je tabulka pomocna pro zakladni tabulku
        /// </summary>
        public bool POMOCNA { get; set; }

        /// <summary>
        /// Poradi vytvoření tabulek
        /// </summary>
        public int PORADI { get; set; }

        /// <summary>
        /// Ulozeni statements sql primariho klice v databazi
        /// </summary>
        public string SQL_GENEROVANI_PK { get; set; }

        /// <summary>
        /// Priznak zda je vlastní sql kod k dispozici, priznak se vztahuje pro ulozeni popisnych informaci tabulky v BDBC
        /// </summary>
        public bool SQL_VLASTNI_KOD { get; set; }

        /// <summary>
        /// Cizi klic tabulky BDBCTABULKY
        /// </summary>
        public decimal BDBC_TAB_PRO_PK { get; set; }

        /// <summary>
        /// Pomocny SQL kod pro opravu dat v databazi
        /// </summary>
        public string SQL_OPRAVA_DAT { get; set; }

        /// <summary>
        /// Property pro geter na nazev OU pro filtr v dg 
        /// </summary>
        public string FilterNazevOUView { get; set; }

        /// <summary>
        /// ID pro vytvoření mezitabulky
        /// </summary>
        public int GEN_ZALOZ_PK { get; set; }

        #endregion

        #region Metody

        /// <summary>
        /// Provedeni inicializace tridy pro pouziti
        /// </summary>
        /// <param name="ObdobiTab">Obdobi, do ktereho pridat.</param>
        public void Pridej(ULOHA_METOD_OBDOBI ObdobiTab)
        {
            // A new table starts without its own SQL, so GenerujSQLZalozeniPK will generate the
            // primary key SQL rather than return early.
            SQL_VLASTNI_KOD = false;
            // The period must be set before adding to the context, because JMENO and PORADI
            // validation read ULOHA_METOD_OBDOBI and would throw on null.
            this.ULOHA_METOD_OBDOBI = ObdobiTab;
            ServicesDramedex.DBContext.Instance.Entity.OU_TAB.Add(this);
        }

        #endregion

        #region Navigacni property

        /// <summary>
        /// Navigating Properties To BDBCTABULKY
        /// </summary>
        public virtual BDBCTABULKY BDBCTABULKY { get; set; }

        /// <summary>
        /// Navigating Properties To OU_PRIMARNI_KLICE
        /// </summary>
        public virtual System.Collections.ObjectModel.ObservableCollection<OU_PRIMARNI_KLICE> OU_PRIMARNI_KLICE { get; set; }

        /// <summary>
        /// Navigating Properties To ULOHA_METOD_OBDOBI
        /// </summary>
        public virtual ULOHA_METOD_OBDOBI ULOHA_METOD_OBDOBI { get; set; }

        /// <summary>
        /// Navigating Properties To OU_ODVOZ_UKAZ
        /// </summary>
        public virtual System.Collections.ObjectModel.ObservableCollection<OU_ODVOZ_UKAZ> OU_ODVOZ_UKAZ { get; set; }

        /// <summary>
        /// Property vraci filtrovany pohled na OU pro Grid DG 
        /// </summary>
        public System.ComponentModel.ICollectionView ViewOU
        {
            get
            {
                // GetDefaultView returns the same shared view for this collection each time, so
                // setting Filter here replaces the filter for every binding to it.
                _viewOU = System.Windows.Data.CollectionViewSource.GetDefaultView(OU_ODVOZ_UKAZ);
                // A null filter text is treated as empty, which matches every item. An item with a
                // null NAZEV throws here.
                _viewOU.Filter = f => (f as Model.OU_ODVOZ_UKAZ).NAZEV.ToLower().Contains(FilterNazevOUView == null ? "" : FilterNazevOUView.ToLower());
                return _viewOU;
            }
        }


        #endregion

        #region Metody - IDataErrorInfo

        string System.ComponentModel.IDataErrorInfo.Error
        {
            get { return null; }
        }

        /// <summary>
        /// Validace polí pomocí implementace IDataErrorInfo
        /// </summary>
        /// <param name="columnName">Zadaný název e property chybného pole</param>
        /// <returns></returns>
        string System.ComponentModel.IDataErrorInfo.this[string columnName]
        {
            get
            {
                List<ServicesDramedex.ValidacniChyba> seznamChyb = new List<ServicesDramedex.ValidacniChyba>();
                // Only the listed properties are validated. Any other name returns null before the
                // shared error list is touched.
                switch (columnName)
                {
                    case "JMENO":
                        {
                            string chyba = Validace.JmenaKonvenceOracle(JMENO);
                            if (!string.IsNullOrEmpty(chyba))
                            {
                                seznamChyb.Add(new ServicesDramedex.ValidacniChyba(chyba, "OU_TAB", this, "JMENO", this));
                            }

                            // The required prefix is the period's table prefix followed by an
                            // underscore. A null JMENO is reported above as empty.
                            if (JMENO != null && !JMENO.StartsWith(Validace.PrefixJmenaTabulky(ULOHA_METOD_OBDOBI) + "_"))
                            {
                                seznamChyb.Add(new ServicesDramedex.ValidacniChyba("Jméno tabulky musí začínat prefixem: " + Validace.PrefixJmenaTabulky(ULOHA_METOD_OBDOBI), "OU_TAB", this, "JMENO", this));
                            }

                            // Names are compared case-insensitively, and the table itself is
                            // excluded by reference, since unsaved tables share the default ID.
                            if (JMENO != null && ULOHA_METOD_OBDOBI.OU_TAB.Any(t => t.JMENO?.ToUpper() == JMENO.ToUpper() && t != this))
                            {
                                seznamChyb.Add(new ServicesDramedex.ValidacniChyba("Vybrané období obsahuje tabulku se stejným jménem: " + JMENO, "OU_TAB", this, "JMENO", this));
                            }
                        }
                        break;

                    case "OU_PRIMARNI_KLICE":
                        {
                            if (OU_PRIMARNI_KLICE == null || OU_PRIMARNI_KLICE.Count <= 0)
                            {
                                seznamChyb.Add(new ServicesDramedex.ValidacniChyba("Primární klíč nesmí být prázdný.", "OU_TAB", this, "OU_PRIMARNI_KLICE", this));
                            }
                        }
                        break;

                    case "PORADI":
                        {
                            // Like the name check, this compares by reference, so another
                            // unsaved table with the same ID still counts as a clash.
                            if (ULOHA_METOD_OBDOBI.OU_TAB.Any(t => t.PORADI == PORADI && t != this))
                            {
                                seznamChyb.Add(new ServicesDramedex.ValidacniChyba("Stejné pořadí pro více tabulek.", "OU_TAB", this, "PORADI", this));
                            }

                            // Source errors of the table's indicators are reported under PORADI,
                            // so they appear next to the creation order they depend on.
                            foreach (var ou in OU_ODVOZ_UKAZ)
                            {
                                var chyba = Validace.KontrolaZdroju(ou);
                                if (chyba != null)
                                {
                                    string zprava = string.Format("Tabulka obsahuje OU ({0}) s chybným zdrojem." + Environment.NewLine
                                                              + "Chyba: {1}", ou.NAZEV, chyba, Environment.NewLine);
                                    seznamChyb.Add(new ServicesDramedex.ValidacniChyba(zprava, "OU_TAB", this, columnName, this));
                                }
                            }

                            foreach (var ouVlastnena in OU_ODVOZ_UKAZ)
                            {
                                var chyba = Validace.KontrolaVlastnenychOU(ouVlastnena);
                                if (chyba != null)
                                {
                                    string zprava = string.Format("Tabulka obsahuje OU ({0}) vlastněný jako zdroj v jiné tabulce s následující chybou: {1}", ouVlastnena.NAZEV, chyba, Environment.NewLine);
                                    seznamChyb.Add(new ServicesDramedex.ValidacniChyba(zprava, "OU_TAB", this, columnName, this));
                                }
                            }
                        }
                        break;

                    case "SQL_GENEROVANI_PK":
                        {
                            if (string.IsNullOrEmpty(SQL_GENEROVANI_PK))
                            {
                                seznamChyb.Add(new ServicesDramedex.ValidacniChyba("SQL pro generování primárního klíče nesmí být prázdné.", "OU_TAB", this, "SQL_GENEROVANI_PK", this));
                            }

                            // The 2000-character limit is checked separately from emptiness, so an
                            // empty value gets only the emptiness error.
                            if (SQL_GENEROVANI_PK != null && SQL_GENEROVANI_PK.Length > 2000)
                            {
                                seznamChyb.Add(new ServicesDramedex.ValidacniChyba("SQL pro generování primárního klíče nesmí obsahovat víc jak 2000 znaků.", "OU_TAB", this, "SQL_GENEROVANI_PK", this));
                            }
                        }
                        break;

                    default:
                        return null;
                }

                //Vyhledání stejnych chyb pro smazání
                var chybyKSmazani = Validace.ValidacniChyby.Where(v => v.Objekt == this && v.ChybnaProperty == columnName).ToList();
                // Old errors for this object and property are removed first, so repeated
                // validation does not pile up duplicates in the shared list.
                Validace.ValidacniChyby.RemoveRange(chybyKSmazani);
                //Přidání nových
                Validace.ValidacniChyby.AddRange(seznamChyb);

                //Prvni chyba
                if (seznamChyb.Count > 0)
                {
                    // Only the first error is shown in the binding. All of them stay in the shared
                    // list.
                    return seznamChyb[0].Chyba;
                }

                return null;
            }
        }

        #endregion

        /// <summary>
        /// Vytvoření SQL kodu pro založení PK
        /// </summary>
        internal void GenerujSQLZalozeniPK()
        {
            // Custom SQL is never overwritten.
            if (SQL_VLASTNI_KOD)
            {
                //Není důležité generovat
                return;
            }

            // Existing SQL is replaced only after the user confirms. Empty or null SQL is
            // generated without asking.
            if (!string.IsNullOrEmpty(SQL_GENEROVANI_PK))
            {
                string message = string.Format("Opravdu si přejete vygenerovat automatický sql kód pro založení hodnot primárního klíče?" +
                                               "{0}Dojde ke ztrátě vlastního napsaného sql kódu.", System.Environment.NewLine);
                var result = System.Windows.MessageBox.Show(message, "Generování SQL pro hodnoty PK",
                    System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Warning);
                // Answering No marks the current SQL as custom, so later calls return early
                // without asking again.
                if (result != System.Windows.MessageBoxResult.Yes)
                {
                    //Prohlásit za vlastní SQL kod 
                    SQL_VLASTNI_KOD = true;
                    return;
                }
            }

            //OK generuju SQL
            SQL_GENEROVANI_PK = ServicesDramedex.GenerovaniSQL.ZalozeniPK(this, this.BDBCTABULKY);
        }


        
        /// <summary>
        /// Returns JMENO for display, which can be null.
        /// </summary>
        public override string ToString()
        {
            return this.JMENO;
        }
    }
}
