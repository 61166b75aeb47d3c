/*
 * Entity for a derived indicator of an OU_TAB table, with its sources kept in five navigation
 * collections. The add and remove methods maintain those collections and reject duplicates, and
 * SoucetVsechZdroju and ZDROJE read them. Pridej gives a new indicator its defaults and table,
 * then registers it in the shared DBContext. ZmenaFunkce asks for the chosen function's parameter
 * in a dialog, stores it as an OU_PARAM_FCE and returns the SQL that GenerovaniSQL builds. The
 * IDataErrorInfo indexer validates one property per call and keeps the shared
 * Validace.ValidacniChyby list in step with the result. OU_TAB must be set before NAZEV, NAZEV_EU
 * or PORADI_VYPOCTU is validated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using DrameDex.ServicesDramedex;
using System.Data;
using DrameDex.Model;
using DrameDex.ViewModel;
using DrameDex.ViewModel.PomocnaOkna;

namespace DrameDex.Model
{
    public class OU_ODVOZ_UKAZ : IDataErrorInfo
    {
       

        #region neentity properties
        /// <summary>
        /// Počet všech zdrojů odvozeného ukazatele.
        /// </summary>   
        public int SoucetVsechZdroju
        {
            get
            {
                // Adds up the five source collections that ZDROJE lists; OU_ODVOZ_UKAZ2 is not
                // counted. For example, 2 BDBC columns, 1 BDBC key and 1 source indicator give 4.
                // The constructor creates every collection, so none is null on a new object.
                return BDBC_PRIMARNI_KLICE.Count + BDBC_SLOUPCE.Count + CISEL_SEZNAM.Count + OU_ODVOZ_UKAZ1.Count + EXT_SLOUPCE.Count;
            }
        }

        /// <summary>
        /// Only a backing field; the setter raises no change notification.
        /// </summary>
        private bool vyber;
        /// <summary>
        /// Pro hromadnou editaci odvozeného ukazatele.
        /// </summary>
        public bool Vyber
        {
            get
            {
                return vyber;
            }
            set
            {
                vyber = value;
            }
        }

        /// <summary>
        /// Všechny zdroje odvozeného ukazatele jako entity, pro mřížku zdrojů v hlavním okně.
        /// </summary>
        public IEnumerable<object> ZDROJE
        {
            get
            {
                // Cast<object> turns the chain into an IEnumerable<object>, so collections of
                // different element types can be concatenated through covariance. ToList returns a
                // snapshot in a fixed order: BDBC columns, source indicators, BDBC keys, external
                // columns, then CISEL_SEZNAM. Later changes show only when the property is read
                // again.
                return BDBC_SLOUPCE.Cast<object>().Concat(OU_ODVOZ_UKAZ1).Concat(BDBC_PRIMARNI_KLICE).Concat(EXT_SLOUPCE).Concat(CISEL_SEZNAM).ToList();
            }
        }
		#endregion

		#region general methods
		/// <summary>
		/// Přidá nově založený odvozený ukazatel do správných kolekcí.
		/// </summary>
		/// <param name="Tabulka"></param>
		public void Pridej(OU_TAB Tabulka)
        {

            // Checked before any field is changed, so a table without a primary key leaves this
            // object untouched and unregistered.
            if (Tabulka.OU_PRIMARNI_KLICE.Count == 0)
            {
                throw new Exception("Chybí primární klíč tabulky.");
            }

            // Defaults for a new indicator. DATA_TYP stays NotSet, so the DATA_TYP validation
            // reports it until a type is picked.
            this.NAZEV = "Nový";
            this.ID_FUNKCE = 1;
            this.STAV = false;
            this.DATA_TYP = (int)DatoveTypy.NotSet;

            // The NAZEV, NAZEV_EU and PORADI_VYPOCTU validations read OU_TAB and would throw while
            // it is null.
            this.OU_TAB = Tabulka;

            // Registers the indicator in the OU_ODVOZ_UKAZ set of the shared DBContext instance.
            DBContext.Instance.Entity.OU_ODVOZ_UKAZ.Add(this);
        }
		#endregion

		/// <summary>
		/// Shows a NastavHodnotuWindow for the two functions that need a parameter and adds the
		/// parameter to the context only when the dialog is confirmed. It then returns the SQL that
		/// GenerovaniSQL builds for this indicator and function. Other function names show no
		/// dialog and go straight to SQL generation. A cancelled dialog ends in
		/// OperationCanceledException instead of a return value.
		/// </summary>
		internal string ZmenaFunkce(OU_FUNKCE FunkceVyb)
        {
            var okno = new NastavHodnotuWindow();
            // Starts as true so that a function without a case counts as confirmed at the check
            // after the switch.
            bool? odpoved=true;

            // The cases match the function's NAZEV text exactly, including letter case and
            // diacritics.
            switch (FunkceVyb.NAZEV)
            {
                case "Konstanta":
                    okno.Title = NAZEV;
                    okno.tblHodnotaLabel.Text = "Konstanta: ";
                    odpoved=okno.ShowDialog();

                    // The parameter row goes into the context only when the dialog is
                    // confirmed, so a cancelled dialog leaves nothing to save.
                    OU_PARAM_FCE konstanta = new OU_PARAM_FCE { OU_ODVOZ_UKAZ = this, TYP_PARAM = ParamFceEnum.konstanta.ToString(), HODNOTA = okno.tbKonstanta.Text };
                    if (odpoved == true)
                        DBContext.Instance.Entity.OU_PARAM_FCE.Add(konstanta);
                    break;

                case "Podřízené převzetí":
                    // The source key type found here is used to read the source's key column
                    // names. NeshodnySloupecPK compares those names with the table's key names,
                    // and the column it returns is named in the dialog label.
                    var PKzdroje = GenerovaniSQL.ZjistiTypZdroje(this, 1);
                    okno.Title = NAZEV;
                    var neshodnySloupec = GenerovaniSQL.NeshodnySloupecPK(OU_TAB.OU_PRIMARNI_KLICE.Select(p => p.JMENO).ToList(),
                        GenerovaniSQL.ZjistiJmenaPKZdroje(this, PKzdroje));
                    okno.tblHodnotaLabel.Text = string.Format("Konstanta pro sloupec {0}: ", neshodnySloupec);

                    odpoved = okno.ShowDialog();
                    OU_PARAM_FCE parametr = null;

                    // A ticked cbIgnorovatSloupec gives an ignorovatSloupec parameter with no
                    // HODNOTA. Otherwise the text box value is kept as a konstanta parameter.
                    if (okno.cbIgnorovatSloupec.IsChecked == true)
                    {
                        parametr = new OU_PARAM_FCE { OU_ODVOZ_UKAZ = this, TYP_PARAM = ParamFceEnum.ignorovatSloupec.ToString() };
                    }
                    else
                    {
                        parametr = new OU_PARAM_FCE { OU_ODVOZ_UKAZ = this, TYP_PARAM = ParamFceEnum.konstanta.ToString(), HODNOTA = okno.tbKonstanta.Text };
                    }

                    if (odpoved == true)
                        DBContext.Instance.Entity.OU_PARAM_FCE.Add(parametr);
                    break;
                    
            }
            // ShowDialog returns bool?, so both false and null count as cancelled. Throwing here
            // keeps GenerujSQL from running, and callers tell cancellation from success by
            // catching OperationCanceledException.
            if (odpoved != true)
            {
                throw new OperationCanceledException("Operace byla ukončena.");
            }

            // Reached only when the dialog was confirmed or no dialog was needed.
            return GenerovaniSQL.GenerujSQL(this, FunkceVyb);
        }

        #region odebírání zdrojů
        /// <summary>
        /// Odebere Bdbc zdroj
        /// </summary>
        /// <param name="Sloupec"></param>
        public void OdeberBdbcZdroj(BDBC_SLOUPCE Sloupec)
        {
            // ObservableCollection.Remove returns false instead of throwing when the item is
            // absent, so removing a missing source does nothing.
            this.BDBC_SLOUPCE.Remove(Sloupec);
        }
        /// <summary>
        /// Odebere zdrojový odvozený ukazatel.
        /// </summary>
        /// <param name="ZdrojovyOU"></param>
        public void OdeberZdrojovyOdvozUkaz(OU_ODVOZ_UKAZ ZdrojovyOU)
        {
            // Same behaviour as the other remove methods: an absent indicator is ignored.
            this.OU_ODVOZ_UKAZ1.Remove(ZdrojovyOU);
        }
        /// <summary>
        /// Odebere Bdbc Primární klíč
        /// </summary>
        /// <param name="BdbcPK"></param>
        public void OdeberBdbcPK(BDBC_PRIMARNI_KLICE BdbcPK)
        {
            this.BDBC_PRIMARNI_KLICE.Remove(BdbcPK);
        }
        /// <summary>
        /// Odebere číselník ze zdrojů.
        /// </summary>
        public void OdeberCisel()
        {
            // Clears every CISEL_SEZNAM entry rather than a chosen one.
            this.CISEL_SEZNAM.Clear();
        }
        #endregion

        #region přidávání zdrojů
        /// <summary>
        /// Přidá bdbc zdroj
        /// </summary>
        /// <param name="Sloupec"></param>
        public void PridejBdbcZdroj(BDBC_SLOUPCE Sloupec)
        {
            // A second add of the same column throws ValidationException and leaves the collection
            // unchanged.
            if (this.BDBC_SLOUPCE.Contains(Sloupec))
            {
                throw new ValidationException("Odvozený ukazatel již tento zdroj obsahuje.");
            }

            this.BDBC_SLOUPCE.Add(Sloupec);
        }

        /// <summary>
        /// Přidá zdrojový odvozený ukazatel
        /// </summary>
        /// <param name="ZdrojovyOU"></param>
        public void PridejZdrojovyOdvozUkaz (OU_ODVOZ_UKAZ ZdrojovyOU)
        {
            // Rejects using the indicator as its own source.
            if (this == ZdrojovyOU)
            {
                throw new ValidationException("Odvozený ukazatel se shoduje se zdrojovým.");
            }

            if (this.OU_ODVOZ_UKAZ1.Contains(ZdrojovyOU))
            {
                throw new ValidationException("Odvozený ukazatel již tento zdroj obsahuje.");
            }

            // Validace.KontrolaPoradiZdroje returns null when the pair is acceptable and a message
            // otherwise. A message is thrown as ValidationException, so nothing is added.
            string chyba = Validace.KontrolaPoradiZdroje(this, ZdrojovyOU);
            if (chyba != null)
            {
                throw new ValidationException(chyba);
            }

            // Reached only after all three checks pass.
            this.OU_ODVOZ_UKAZ1.Add(ZdrojovyOU);
        }

        /// <summary>
        /// Přidá zdroj z primárního klíče BDBC.
        /// </summary>
        /// <param name="PrimKlic"></param>
        public void PridejBdbcPK(BDBC_PRIMARNI_KLICE PrimKlic)
        {
            // Same duplicate rule as the other add methods.
            if (this.BDBC_PRIMARNI_KLICE.Contains(PrimKlic))
            {
                throw new ValidationException("Odvozený ukazatel již tento zdroj obsahuje.");
            }

            this.BDBC_PRIMARNI_KLICE.Add(PrimKlic);
        }

        /// <summary>
        /// Přidá externí zdroj dat ve formě SQL příkazu.
        /// </summary>
        /// <param name="sloupec"></param>
        public void PridejExt(EXT_SLOUPCE sloupec)
        {
            // Rejects an external column that is already a source.
            if (this.EXT_SLOUPCE.Contains(sloupec))
            {
                throw new ValidationException("Odvozený ukazatel již tento zdroj obsahuje.");
            }
            this.EXT_SLOUPCE.Add(sloupec);
        }
        #endregion

        #region constructor
        /// <summary>
        /// Creates every navigation collection, so a new indicator can use SoucetVsechZdroju,
        /// ZDROJE, the add and remove methods and the GENERACE check at once.
        /// </summary>
        public OU_ODVOZ_UKAZ ()
        {
            this.OU_CATEGORY = new ObservableCollection<OU_CATEGORY>();
            this.CISEL_SEZNAM = new ObservableCollection<CISEL_SEZNAM>();
            this.EXT_SLOUPCE = new ObservableCollection<EXT_SLOUPCE>();
            this.BDBC_PRIMARNI_KLICE = new ObservableCollection<BDBC_PRIMARNI_KLICE>();
            this.OU_ODVOZ_UKAZ1 = new ObservableCollection<OU_ODVOZ_UKAZ>();
            this.OU_ODVOZ_UKAZ2 = new ObservableCollection<OU_ODVOZ_UKAZ>();
            this.BDBC_SLOUPCE = new ObservableCollection<BDBC_SLOUPCE>();
            this.OU_PARAM_FCE = new ObservableCollection<OU_PARAM_FCE>();
        }
        #endregion

        #region entity properties
        public decimal ID { get; set; }
        public string NAZEV { get; set; }
        public string NAZEV_EU { get; set; }
        public string POPIS { get; set; }
        public decimal ID_TAB { get; set; }
        public string METODIKA_ALGORITMU { get; set; }
        public string SPOJ { get; set; }
        public decimal ID_TYP { get; set; }
        public bool PRIMARNI_KLIC { get; set; }
        public int ID_FUNKCE { get; set; }
        public int PORADI_VYPOCTU { get; set; }
        /// <summary>
        /// Nullable; the GENERACE validation reports null as missing.
        /// </summary>
        public int? GENERACE { get; set; }
        public string POPIS_EU { get; set; }
        /// <summary>
        /// Holds a DatoveTypy value cast to int; Pridej sets NotSet.
        /// </summary>
        public int DATA_TYP { get; set; }
        /// <summary>
        /// Its allowed range depends on DATA_TYP and is checked in the DATA_TYP_P1 validation;
        /// DATA_TYP_P2 below is checked the same way.
        /// </summary>
        public int? DATA_TYP_P1 { get; set; }
        public int? DATA_TYP_P2 { get; set; }
        public bool STAV { get; set; }
        public string SQL_DOTAZ { get; set; }
        public decimal? TEMA { get; set; }
        public string POZNAMKA { get; set; }
        public string OPRAVNY_KOD { get; set; }

        public virtual ObservableCollection<OU_CATEGORY> OU_CATEGORY { get; set; }
        public virtual OU_FUNKCE OU_FUNKCE { get; set; }
        public virtual OU_TAB OU_TAB { get; set; }
        public virtual OU_TYP OU_TYP { get; set; }
        public virtual ObservableCollection<CISEL_SEZNAM> CISEL_SEZNAM { get; set; }
        public virtual ObservableCollection<EXT_SLOUPCE> EXT_SLOUPCE { get; set; }
        public virtual ObservableCollection<BDBC_PRIMARNI_KLICE> BDBC_PRIMARNI_KLICE { get; set; }
        /// <summary>
        /// Source indicators. They are added and removed by PridejZdrojovyOdvozUkaz and
        /// OdeberZdrojovyOdvozUkaz, and within the same table their generation must not exceed this
        /// one's.
        /// </summary>
        public virtual ObservableCollection<OU_ODVOZ_UKAZ> OU_ODVOZ_UKAZ1 { get; set; }
        /// <summary>
        /// Checked in the other direction by the GENERACE validation: within the same table their
        /// generation must not be lower than this one's.
        /// </summary>
        public virtual ObservableCollection<OU_ODVOZ_UKAZ> OU_ODVOZ_UKAZ2 { get; set; }
        public virtual ObservableCollection<BDBC_SLOUPCE> BDBC_SLOUPCE { get; set; }
        public virtual OU_TEMATA OU_TEMATA { get; set; }
        public virtual ObservableCollection<OU_PARAM_FCE> OU_PARAM_FCE { get; set; }
        #endregion

        #region IDataErrorInfo
        /// <summary>
        /// No object-level error is ever reported; all validation runs per property in the indexer
        /// below.
        /// </summary>
        string IDataErrorInfo.Error
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Called by bindings with a property name and validates only that property. It replaces
        /// this object's earlier entries for that property in Validace.ValidacniChyby with the new
        /// ones, then returns the first message, or null when the value is valid.
        /// </summary>
        string IDataErrorInfo.this[string columnName]
        {
            get
            {
                var seznamChyb = new List<ValidacniChyba>();
                switch (columnName)
                {
                    case "NAZEV":
                        // Returns a message, or null or empty when the name is acceptable. It is
                        // added first, so it is the message the binding shows when several apply.
                        var chybaNazev = Validace.JmenaKonvenceOracle(NAZEV);
                        if (!string.IsNullOrEmpty(chybaNazev))
                        {
                            seznamChyb.Add(new ValidacniChyba(chybaNazev, "OU_ODVOZ_UKAZ", this, columnName, this));
                        }

                        // Names are compared case-insensitively because Oracle folds unquoted
                        // identifiers to upper case. An indicator with no name yet is reported
                        // above as empty and has nothing to duplicate.
                        if (NAZEV != null && OU_TAB.OU_ODVOZ_UKAZ.Any(o => o.NAZEV?.ToUpper() == NAZEV.ToUpper() && !(o == this)))
                        {
                            seznamChyb.Add(new ValidacniChyba(string.Format("Odvozený ukazatel má stejný název ({0}) jako jiný odvozený ukazatel ve stejné tabulce.", NAZEV), "OU_ODVOZ_UKAZ", this, columnName, this));
                        }

                        // Also rejects a name equal to one of the table's key column names,
                        // ignoring case: NAZEV "id" clashes with key "ID".
                        if (NAZEV != null && OU_TAB.OU_PRIMARNI_KLICE.Any(p => p.JMENO.ToUpper() == NAZEV.ToUpper()))
                        {
                            seznamChyb.Add(new ValidacniChyba(string.Format("Odvozený ukazatel má stejný název ({0}) jako sloupec PK ve stejné tabulce.", NAZEV), "OU_ODVOZ_UKAZ", this, columnName, this));
                        }
                        
                        break;

                    case "NAZEV_EU":
                        // NAZEV_EU is optional; an empty value passes both the naming check and
                        // the duplicate check below.
                        if (!string.IsNullOrEmpty(NAZEV_EU))
                        {
                            var chybaNazevEU = Validace.JmenaKonvenceOracle(NAZEV_EU);
                            if (!string.IsNullOrEmpty(chybaNazevEU))
                            {
                                seznamChyb.Add(new ValidacniChyba(chybaNazevEU, "OU_ODVOZ_UKAZ", this, columnName, this));
                            }
                        }

                        // Filtering out empty names first keeps ToUpper from running on another
                        // indicator's null NAZEV_EU.
                        var nazvyEU = OU_TAB.OU_ODVOZ_UKAZ.Where(o => !String.IsNullOrEmpty(o.NAZEV_EU));
                        if (!string.IsNullOrEmpty(NAZEV_EU) &&nazvyEU.Any(o => o.NAZEV_EU.ToUpper() == NAZEV_EU.ToUpper() && !(o == this)))
                        {
                            seznamChyb.Add(new ValidacniChyba("Odvozený ukazatel má stejný název EU jako jiný odvozený ukazatel ve stejné tabulce: " + NAZEV_EU, "OU_ODVOZ_UKAZ", this, columnName, this));
                        }

                        break;

                    case "DATA_TYP":
                        // NotSet is what Pridej assigns, so a new indicator fails here until a
                        // type is chosen.
                        if (DATA_TYP == (int)DatoveTypy.NotSet)
                        {
                            seznamChyb.Add(new ValidacniChyba("Není vybraný datový typ.", "OU_ODVOZ_UKAZ", this, columnName, this));
                        }
                        break;

                    case "DATA_TYP_P1":
                        // An empty parameter passes, and the limits on a filled value depend on
                        // DATA_TYP. Example: číslo with P1 = 40 fails, while text with P1 = 4000
                        // passes because only its minimum of 1 is checked. Types without a case
                        // have no check.
                        if (DATA_TYP_P1.HasValue)
                        {
                            switch ((DatoveTypy)DATA_TYP)
                            {
                                case DatoveTypy.číslo:
                                    if (DATA_TYP_P1 > 38 || DATA_TYP_P1 < 1)
                                    {
                                        seznamChyb.Add(new ValidacniChyba("Pro vybraný datový typ se musí parametr nacházet v rozmezí 1-38.", "OU_ODVOZ_UKAZ", this, columnName, this));
                                    }
                                    break;

                                case DatoveTypy.text:
                                    if (DATA_TYP_P1 < 1)
                                    {
                                        seznamChyb.Add(new ValidacniChyba("Pro vybraný datový typ je minimální hodnota parametru 1.", "OU_ODVOZ_UKAZ", this, columnName, this));
                                    }
                                    break;

                                // Both interval types share the upper limit of 9 and have no lower
                                // limit here.
                                case DatoveTypy.interval_rok:
                                case DatoveTypy.interval_den:
                                    if (DATA_TYP_P1 > 9)
                                    {
                                        seznamChyb.Add(new ValidacniChyba("Pro vybraný datový typ je maximální hodnota parametru 9.", "OU_ODVOZ_UKAZ", this, columnName, this));
                                    }
                                    break;
                            }
                        }
                        break;

                    case "DATA_TYP_P2":
                        if (DATA_TYP_P2.HasValue)
                        {
                            switch ((DatoveTypy)DATA_TYP)
                            {
                                case DatoveTypy.číslo:
                                    // For číslo both messages can be added together, for example
                                    // with P1 empty and P2 = 200. The binding shows the first, and
                                    // both go into ValidacniChyby.
                                    if (DATA_TYP_P1 == null)
                                    {
                                        seznamChyb.Add(new ValidacniChyba("Pokud je vyplněn parametr 2 musí být vyplněn i parametr 1.", "OU_ODVOZ_UKAZ", this, columnName, this));
                                    }
                                    if (DATA_TYP_P2 > 127 || DATA_TYP_P2 < -84)
                                    {
                                        seznamChyb.Add(new ValidacniChyba("Pro vybraný datový typ se musí parametr nacházet v rozmezí -84-127.", "OU_ODVOZ_UKAZ", this, columnName, this));
                                    }
                                    break;

                                // Only interval_den has a P2 range; interval_rok has none.
                                case DatoveTypy.interval_den:
                                    if (DATA_TYP_P2 > 9 || DATA_TYP_P2 < 0)
                                    {
                                        seznamChyb.Add(new ValidacniChyba("Pro vybraný datový typ se musí parametr nacházet v rozmezí 0 - 9.", "OU_ODVOZ_UKAZ", this, columnName, this));
                                    }
                                    break;
                            }
                        }
                        break;

                    case "SPOJ":
                        // Compared after ToLower, so "Česká" passes. Null or empty always fails,
                        // so SPOJ is effectively required.
                        if (string.IsNullOrEmpty(SPOJ) || (SPOJ.ToLower() != "česká" && SPOJ.ToLower() != "evropská" && SPOJ.ToLower() != "společná"))
                        {
                            seznamChyb.Add(new ValidacniChyba("Povolená hodnota je pouze: \"česká\", \"evropská\", \"společná\".", "OU_ODVOZ_UKAZ", this, columnName, this));
                        }
                        break;

                    case "OU_TYP":
                        if (this.OU_TYP == null)
                        {
                            seznamChyb.Add(new ValidacniChyba("Není vybraný typ odvozeného ukazatele.", "OU_ODVOZ_UKAZ", this, columnName, this));
                        }
                        break;

                    case "GENERACE":
                        if (GENERACE == null)
                        {
                            seznamChyb.Add(new ValidacniChyba("Generace musí být vyplněna.", "OU_ODVOZ_UKAZ", this, columnName, this));
                        }

                        // Only sources in the same table are compared. A lifted comparison
                        // involving a null GENERACE yields false, so it raises no order error.
                        // Example: this at 2 with a source at 3 fails, and each offending source
                        // adds its own message.
                        foreach (var ZdrojovyOU in OU_ODVOZ_UKAZ1)
                        {
                            if (ZdrojovyOU.OU_TAB == this.OU_TAB)
                            {
                                if (this.GENERACE < ZdrojovyOU.GENERACE)
                                {
                                    seznamChyb.Add(new ValidacniChyba("Generace zdrojového odvozeného ukazatele je vyšší.", "OU_ODVOZ_UKAZ", this, columnName, this));
                                }
                            }
                        }

                        // Indicators in OU_ODVOZ_UKAZ2 from the same table must not have a lower
                        // generation. For example, this at 3 with one at 2 fails, and the message
                        // names that indicator.
                        foreach (var ZdrojovyOU in OU_ODVOZ_UKAZ2)
                        {
                            if (ZdrojovyOU.OU_TAB == this.OU_TAB)
                            {
                                if (this.GENERACE > ZdrojovyOU.GENERACE)
                                {
                                    var zprava = string.Format("Generace vlastnícího odvozeného ukazatele ({0}) je nižší.", ZdrojovyOU.NAZEV);
                                    seznamChyb.Add(new ValidacniChyba(zprava, "OU_ODVOZ_UKAZ", this, columnName, this));
                                }
                            }
                        }
                        break;

                    case "PORADI_VYPOCTU":
                        // Indicators of the same table and generation need distinct
                        // PORADI_VYPOCTU. Lifted == treats two null generations as equal, so
                        // indicators without a generation form one group. Example: two
                        // generation-1 indicators both at order 3 are each reported when
                        // validated.
                        var odvoduStejnéGenerace = OU_TAB.OU_ODVOZ_UKAZ.Where(g => g.GENERACE == this.GENERACE && !(g == this));
                        if (odvoduStejnéGenerace.Any(p => p.PORADI_VYPOCTU == this.PORADI_VYPOCTU))
                        {
                            seznamChyb.Add(new ValidacniChyba("Pořadí výpočtu je již použito ve stejné generaci.", "OU_ODVOZ_UKAZ", this, columnName, this));
                        }

                        // Each Validace check returns null when it finds nothing and a message
                        // otherwise; a message is recorded under this property.
                        var zdroj = Validace.KontrolaZdroju(this);
                        if (zdroj != null)
                        {
                            seznamChyb.Add(new ValidacniChyba(zdroj, "OU_ODVOZ_UKAZ", this, columnName, this));
                        }

                        var vlastneny = Validace.KontrolaVlastnenychOU(this);
                        if (vlastneny != null)
                        {
                            seznamChyb.Add(new ValidacniChyba(vlastneny, "OU_ODVOZ_UKAZ", this, columnName, this));
                        }
                        break;

                    case "POPIS":
                        if (string.IsNullOrEmpty(POPIS))
                        {
                            seznamChyb.Add(new ValidacniChyba("Popis musí být vyplněn.", "OU_ODVOZ_UKAZ", this, columnName, this));
                        }
                        break;

                    case "METODIKA_ALGORITMU":
                        if (string.IsNullOrEmpty(METODIKA_ALGORITMU))
                        {
                            seznamChyb.Add(new ValidacniChyba("Metodika musí být vyplněna.", "OU_ODVOZ_UKAZ", this, columnName, this));
                        }
                        break;
                }

                // Removing this object's earlier entries for the property before adding the new
                // ones stops repeated validation from piling up duplicates. It also clears them
                // once the value becomes valid, and entries for other objects or properties stay.
                // A property name without a case gives an empty list, so it only clears old
                // entries.
                var duplikaty = Validace.ValidacniChyby.Where(v => v.Objekt == this && v.ChybnaProperty == columnName).ToList();
                Validace.ValidacniChyby.RemoveRange(duplikaty);
                Validace.ValidacniChyby.AddRange(seznamChyb);

                // IDataErrorInfo treats null as no error, so only the first message is shown even
                // when several were recorded.
                if (seznamChyb.Count>0)
                {
                    return seznamChyb[0].Chyba;
                }
                return null;
            }
        }
        #endregion
    }
}
