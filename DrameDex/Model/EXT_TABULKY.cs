using DrameDex.ServicesDramedex;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DrameDex.Model
{
    /// <summary>
    /// External table definition; validates its name, description and validity dates through
    /// IDataErrorInfo.
    /// </summary>
    public class EXT_TABULKY : IDataErrorInfo
    {
        public EXT_TABULKY()
        {
            this.EXT_SLOUPCE = new System.Collections.ObjectModel.ObservableCollection<EXT_SLOUPCE>();
        }
        public string JMENO_ID { get; set; }
        public string POPIS { get; set; }
        public System.DateTime PLATNOST_OD { get; set; }
        public Nullable<System.DateTime> PLATNOST_DO { get; set; }

        public virtual System.Collections.ObjectModel.ObservableCollection<EXT_SLOUPCE> EXT_SLOUPCE { get; set; }

        public override string ToString()
        {
            return JMENO_ID;
        }


        string IDataErrorInfo.Error { get { return null; } }

        string IDataErrorInfo.this[string columnName]
        {
            get
            {
                //Pro každé vyvolání IDataErrorInfo na dané property vytvoří nový seznam validačních  chyb

                List<ValidacniChyba> listValidace = new List<ValidacniChyba>();
                string chyba;
                List<EXT_TABULKY> TabulkyEXT;
                //Projde se znovu kolekce validačních chyb ve Validace a najdou se chyby, které patří vyvolanému objektu a jeho property
                //a ty se odeberou
                switch (columnName)
                {
                    case nameof(JMENO_ID):
                        // A table name must start with EXT_, case-insensitively, so "ext_data"
                        // passes; a table with no name yet lacks it too.
                        if (JMENO_ID == null || !JMENO_ID.ToUpper().StartsWith("EXT_"))
                            listValidace.Add(new ValidacniChyba("Jméno tabulky musí začínat prefixem EXT_", nameof(EXT_TABULKY), this, columnName, this));

                        chyba = Validace.JmenaKonvenceOracle(JMENO_ID);
                        if (!string.IsNullOrEmpty(chyba))
                            listValidace.Add(new ValidacniChyba(chyba, nameof(EXT_TABULKY), this, columnName, this));

                        // Uniqueness is checked against every table loaded from the context, not
                        // just the in-memory ones, so each name change reads the whole set.
                        TabulkyEXT = (DBContext.Instance.Entity.EXT_TABULKY.ToList());
                        // The table itself is excluded so an unchanged name is not reported as its
                        // own duplicate; tables with no name yet have nothing to duplicate.
                        if (JMENO_ID != null && TabulkyEXT.Any(o => o.JMENO_ID?.ToUpper() == JMENO_ID.ToUpper() && o != this))
                            listValidace.Add(new ValidacniChyba(string.Format("Tabulka s názvem {0}, již existuje.", JMENO_ID), nameof(EXT_TABULKY), this, columnName, this));
                        break;
                    case nameof(POPIS):
                        if (string.IsNullOrEmpty(POPIS))
                            listValidace.Add(new ValidacniChyba("Popis nesmí být prázdný.", nameof(EXT_TABULKY), this, columnName, this));
                        break;
                    case nameof(PLATNOST_OD):
                        // With PLATNOST_DO null the lifted comparison is false, so an open-ended
                        // validity never fails. Equal dates fail: validity must span at least one
                        // tick.
                        if (PLATNOST_OD >= PLATNOST_DO)
                            listValidace.Add(new ValidacniChyba("Platnost do musí být vyšší než platnost od.", nameof(EXT_TABULKY), this, columnName, this));
                        break;
                    case nameof(PLATNOST_DO):
                        // Same check as for PLATNOST_OD, so whichever date is edited gets the
                        // error attached to that property.
                        if (PLATNOST_OD >= PLATNOST_DO)
                            listValidace.Add(new ValidacniChyba("Platnost do musí být vyšší než platnost od.", nameof(EXT_TABULKY), this, columnName, this));
                        break;
                }
                var vsechnyChybyProVyvolanouProperty = Validace.ValidacniChyby.Where(v => v.Objekt == this && v.ChybnaProperty == columnName).ToList();
                Validace.ValidacniChyby.RemoveRange(vsechnyChybyProVyvolanouProperty);
                Validace.ValidacniChyby.AddRange(listValidace);
                //nakonec se vrátí první nalezená chyba
                return listValidace.Count > 0 ? listValidace[0].Chyba : null;

            }
        }
    }
}
