/*
 * Models one column of an EXT_ table and validates it for the UI through IDataErrorInfo. The
 * indexer checks JMENO against the Validace naming rule and for uniqueness within its owning
 * EXT_TABULKY, and checks that DATA_TYP is filled and matches Validace.OracleDataTypes. Each call
 * replaces this object's earlier errors for that property in the shared Validace.ValidacniChyby
 * list, so that list always holds the latest result, and then returns the first message or null.
 */
using DrameDex.ServicesDramedex;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DrameDex.Model
{
    public class EXT_SLOUPCE : IDataErrorInfo
    {
        public EXT_SLOUPCE()
        {
            // Creates the collection up front so a new column can be navigated and added to before
            // it is loaded from the database.
            this.OU_ODVOZ_UKAZ = new System.Collections.ObjectModel.ObservableCollection<OU_ODVOZ_UKAZ>();

        }

        public decimal ID { get; set; }
        public string JMENO { get; set; }
        public bool PRIMARNI_KLIC { get; set; }
        public string POPIS { get; set; }
        public string TABULKA_ID { get; set; }
        public string DATA_TYP { get; set; }

        public virtual EXT_TABULKY EXT_TABULKY { get; set; }
        public virtual System.Collections.ObjectModel.ObservableCollection<OU_ODVOZ_UKAZ> OU_ODVOZ_UKAZ { get; set; }

        public string dtJmeno { get; set; }

        /// <summary>
        /// Null here means only per-property messages are reported, never an object-level one.
        /// </summary>
        string IDataErrorInfo.Error { get { return null; } }

        string IDataErrorInfo.this[string columnName]
        {
            get
            {
                //Pro každé vyvolání IDataErrorInfo na dané property vytvoří nový seznam validačních  chyb

                List<ValidacniChyba> listValidace = new List<ValidacniChyba>();

                string chyba;
                //Projde se znovu kolekce validačních chyb ve Validace a najdou se chyby, které patří vyvolanému objektu a jeho property
                //a ty se odeberou
                switch (columnName)
                {
                    // The duplicate check ignores case and skips this column itself, so "Cena"
                    // clashes with a sibling "CENA" but not with its own unchanged name; it is
                    // skipped while the column has no table or no name.
                    case nameof(JMENO):
                        chyba = Validace.JmenaKonvenceOracle(JMENO);
                        if (!string.IsNullOrEmpty(chyba))
                            listValidace.Add(new ValidacniChyba(chyba, nameof(EXT_SLOUPCE), this, columnName, this));

                        //Kontrola duplicitního jména
                        if (EXT_TABULKY != null && JMENO != null && EXT_TABULKY.EXT_SLOUPCE.Any(o => o.JMENO?.ToUpper() == JMENO.ToUpper() && o != this))
                            listValidace.Add(new ValidacniChyba(string.Format("Sloupec s názvem {0} je již v tabulce obsažen.", JMENO), nameof(EXT_SLOUPCE), this, columnName, this));
                        break;
                    case nameof(DATA_TYP):
                        // The entries are matched as upper-case prefixes, so if the list holds
                        // VARCHAR2, then "varchar2(50)" passes with its size suffix.
                        if (string.IsNullOrEmpty(DATA_TYP))
                            listValidace.Add(new ValidacniChyba("Pole nesmí být prázdné.", nameof(EXT_SLOUPCE), this, columnName, this));
                        //pokud je datový typ v seznamu povolených Oraclu
                        else if (!Validace.OracleDataTypes.Any(d => DATA_TYP.ToUpper().StartsWith(d.ToUpper())))
                            listValidace.Add(new ValidacniChyba("Neplatný datový typ", nameof(EXT_SLOUPCE), this, columnName, this));

                        break;
                }
                // Old entries are removed before the new ones are added, or stale errors would
                // remain and repeated calls would stack duplicates; for properties other than
                // JMENO and DATA_TYP the new list is empty, so this just clears them and returns
                // null.
                var vsechnyChybyProVyvolanouProperty = Validace.ValidacniChyby.Where(v => v.Objekt == this && v.ChybnaProperty == columnName).ToList();
                Validace.ValidacniChyby.RemoveRange(vsechnyChybyProVyvolanouProperty);
                Validace.ValidacniChyby.AddRange(listValidace);
                //nakonec se vrátí první nalezená chyba
                return listValidace.Count > 0 ? listValidace[0].Chyba : null;
            }
        }
    }
}
