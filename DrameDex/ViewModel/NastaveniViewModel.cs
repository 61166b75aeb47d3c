/*
 * Loads the ULOHA and ULOHA_METOD lists from the shared DBContext.Instance entity context,
 * together with the two periods whose IDs are stored in Settings.Default, and exposes them as
 * change-notifying properties for binding. SaveCommand writes the chosen period IDs back to the
 * settings. PrevodDefinicCommand copies the OU_TAB tables of ObdobiMetod into the empty period
 * ObdobiMetodPrevod, along with their OU_ODVOZ_UKAZ indicators, categories, recodings and function
 * parameters. During the copy, each BDBC source is remapped to the ULOHA_OBDOBI of the same ULOHA
 * whose OBDOBI matches the target's, and table-name prefixes inside SQL are swapped. The new
 * entities are only added to the context; nothing here saves it, and any exception shows a message
 * box and calls DBContext.Instance.RejectChanges.
 */
using System;
using System.ComponentModel;
using System.Linq;
using GalaSoft.MvvmLight;
using System.Collections.ObjectModel;
using DrameDex.Model;
using System.Windows;
using System.Data.Entity.Infrastructure;
using DrameDex.ServicesDramedex;
using System.Text.RegularExpressions;
using GalaSoft.MvvmLight.CommandWpf;
using DrameDex.Properties;
namespace DrameDex.ViewModel
{
    /// <summary>
    /// Represents the class NastaveniViewModel
    /// </summary>
    public class NastaveniViewModel : ViewModelBase
    {
        #region Fields

        private ObservableCollection<ULOHA> _ulohyTeren;

        #endregion

        #region Properties
        /// <summary>
        /// Every property in this region follows one pattern: it assigns only when the new value is
        /// != the old one, then raises a notification whose string must match the property name, or
        /// bound views will not see the change.
        /// </summary>
        public ObservableCollection<ULOHA> UlohyTeren
        {
            get { return _ulohyTeren; }
            set
            {
                if (_ulohyTeren != value)
                {
                    _ulohyTeren = value;
                    OnPropertyChanged("UlohyTeren");
                }
            }
        }
        private ULOHA _ulohaTeren;
        /// <summary>
        /// Filled from ObdobiTeren.ULOHA when the stored period is found; nothing in this class
        /// keeps it in step with ObdobiTeren afterwards.
        /// </summary>
        public ULOHA UlohaTeren
        {
            get { return _ulohaTeren; }
            set
            {
                if (_ulohaTeren != value)
                {
                    _ulohaTeren = value;
                    OnPropertyChanged("UlohaTeren");
                }
            }
        }
        private ULOHA_OBDOBI _obdobiTeren;
        /// <summary>
        /// Its ID is what Save stores as IdTerenUlohaObd, and Save refuses to run while it is null.
        /// </summary>
        public ULOHA_OBDOBI ObdobiTeren
        {
            get { return _obdobiTeren; }
            set
            {
                if (_obdobiTeren != value)
                {
                    _obdobiTeren = value;
                    OnPropertyChanged("ObdobiTeren");
                }
            }
        }

        private ObservableCollection<ULOHA_METOD> _ulohyMetod;
        public ObservableCollection<ULOHA_METOD> UlohyMetod
        {
            get { return _ulohyMetod; }
            set
            {
                if (_ulohyMetod != value)
                {
                    _ulohyMetod = value;
                    OnPropertyChanged("UlohyMetod");
                }
            }
        }
        private ULOHA_METOD _ulohaMetod;
        public ULOHA_METOD UlohaMetod
        {
            get { return _ulohaMetod; }
            set
            {
                if (_ulohaMetod != value)
                {
                    _ulohaMetod = value;
                    OnPropertyChanged("UlohaMetod");
                }
            }
        }
        private ULOHA_METOD_OBDOBI _obdobiMetod;
        /// <summary>
        /// Source period for PrevodDefinic, and the value whose ID Save stores as IdMetodObdobi.
        /// </summary>
        public ULOHA_METOD_OBDOBI ObdobiMetod
        {
            get { return _obdobiMetod; }
            set
            {
                if (_obdobiMetod != value)
                {
                    _obdobiMetod = value;
                    OnPropertyChanged("ObdobiMetod");
                }
            }
        }

        private ULOHA_METOD_OBDOBI _obdobiMetodPrevod;
        /// <summary>
        /// Target period for PrevodDefinic. It is never loaded from settings, so it stays null
        /// until the view sets it, and the transfer refuses to start while it is null.
        /// </summary>
        public ULOHA_METOD_OBDOBI ObdobiMetodPrevod
        {
            get { return _obdobiMetodPrevod; }
            set
            {
                if (_obdobiMetodPrevod != value)
                {
                    _obdobiMetodPrevod = value;
                    OnPropertyChanged("ObdobiMetodPrevod");
                }
            }
        }
        #endregion

        #region commands
        /// <summary>
        /// Both commands are created only outside design mode, so in the designer they stay null.
        /// </summary>
        public RelayCommand SaveCommand { get; private set; }
        public RelayCommand PrevodDefinicCommand { get; private set; }
        #endregion

        #region Constructors
        public NastaveniViewModel()
        {
            // In design mode nothing is loaded, so every collection and selection stays null.
            if (DesignerProperties.GetIsInDesignMode(new DependencyObject()))
            {
                // Code runs in Blend --> create design time data.
            }
            else
            {
                // Code runs "for real"
                UlohyTeren = new ObservableCollection<ULOHA>(DBContext.Instance.Entity.ULOHA);
                // Find returns null when the stored ID has no matching row; the guard below then
                // leaves UlohaTeren null instead of dereferencing it.
                ObdobiTeren = DBContext.Instance.Entity.ULOHA_OBDOBI.Find(Settings.Default.IdTerenUlohaObd);
                if (ObdobiTeren != null)
                {
                    UlohaTeren = ObdobiTeren.ULOHA;
                }
                UlohyMetod = new ObservableCollection<ULOHA_METOD>(DBContext.Instance.Entity.ULOHA_METOD);
                ObdobiMetod = DBContext.Instance.Entity.ULOHA_METOD_OBDOBI.Find(Settings.Default.IdMetodObdobi);
                if (ObdobiMetod != null)
                {
                    UlohaMetod = ObdobiMetod.ULOHA_METOD;
                }
                // The lambdas defer to the private methods, and neither command has a can-execute
                // check; the methods validate their own inputs instead.
                SaveCommand = new RelayCommand(() => Save());
                PrevodDefinicCommand = new RelayCommand(() => PrevodDefinic());
            }

        }

        /// <summary>
        /// Copies the definitions one generation at a time. For each generation it walks every
        /// source table, first copying the table itself if it is missing and then copying that
        /// table's indicators of the current generation. All validation failures and mapping errors
        /// are thrown and handled by the single catch at the end.
        /// </summary>
        private void PrevodDefinic()
        {
            try
            {
                // These texts go to ArgumentNullException as the parameter name, so the message
                // shown is the framework's null-value text followed by this text.
                if (ObdobiMetod == null) throw new ArgumentNullException("Není vybrané žádné období pro metodickou úlohu.");
                if (ObdobiMetodPrevod == null) throw new ArgumentNullException("Není vybrané žádné nové období pro převod.");
                if (ObdobiMetod == ObdobiMetodPrevod) throw new InvalidOperationException("Převod do stejného období.");
                // The target period must have no tables yet; a non-empty target is rejected
                // through the same catch as the other checks.
                if (ObdobiMetodPrevod.OU_TAB.Count > 0) throw new NotImplementedException("Převod pouze do prázdného období.");
                /*
                 * prefixy
                 */
                // With no indicators yet, generation 0 still runs once, so the tables are copied.
                int? maxGenerace = ObdobiMetod.OU_TAB.SelectMany(t => t.OU_ODVOZ_UKAZ).Max(o => o.GENERACE) ?? 0;

                // The prefixes are passed to Regex.Replace as patterns, so they match
                // case-insensitively and any regex metacharacter inside them acts as one.
                string prefixNova = Validace.PrefixJmenaTabulky(ObdobiMetodPrevod);
                string prefixStara = Validace.PrefixJmenaTabulky(ObdobiMetod);
                
                /*
                 * tabulky
                 */
                for (int i = 0; i <= maxGenerace; i++)
                {
                    // Source indicators are looked up among the copies already made in the target.
                    // Finishing generation i across all tables before starting i+1 therefore lets
                    // an indicator find the sources copied in earlier passes. Tables are visited
                    // by PORADI.
                    foreach (OU_TAB tabVzor in ObdobiMetod.OU_TAB.OrderBy(t => t.PORADI))
                    {
                        //najít stejnuou bdbc tab v re
                        ULOHA_OBDOBI re_obdobi = tabVzor.BDBCTABULKY.ULOHA_OBDOBI.ULOHA.ULOHA_OBDOBI.Where(o => o.OBDOBI == ObdobiMetodPrevod.OBDOBI).FirstOrDefault();
                        if (re_obdobi == null) throw new MissingMemberException(string.Format("Nebylo nalezeno období {0} pro tabulku {1}.", ObdobiMetodPrevod.OBDOBI, tabVzor.BDBCTABULKY.JMENO));
                        // prefixRestara/prefixRenova are the old and new ULOHA_OBDOBI prefixes,
                        // and they are swapped in SQL before the ULOHA_METOD_OBDOBI prefixes.
                        string prefixRenova = Validace.PrefixJmenaTabulky(re_obdobi);
                        string prefixRestara = Validace.PrefixJmenaTabulky(tabVzor.BDBCTABULKY.ULOHA_OBDOBI);
                        // Table names are compared without their first five characters, so a table
                        // copied in generation 0 is not copied again on later passes. A name
                        // shorter than five characters throws here and ends the whole transfer.
                        if (!ObdobiMetodPrevod.OU_TAB.Any(t => t.JMENO.Substring(5) == tabVzor.JMENO.Substring(5)))
                        {
                            // EF's CurrentValues.ToObject builds a new instance holding only the
                            // scalar values. Navigation properties are therefore set by hand
                            // below, and SQL_OPRAVA_DAT is cleared.
                            OU_TAB tab = (OU_TAB)DBContext.Instance.Entity.Entry(tabVzor).CurrentValues.ToObject();
                            tab.SQL_OPRAVA_DAT = null;
                            tab.ULOHA_METOD_OBDOBI = ObdobiMetodPrevod;
                            // Example: if the old prefix occurs at the start of JMENO, it is
                            // replaced by the new one, and the rest of the name is kept.
                            tab.JMENO = Regex.Replace(tab.JMENO, prefixStara, prefixNova, RegexOptions.IgnoreCase);
                            // The new table's BDBC table is the one in re_obdobi whose name
                            // matches after the first five characters; having no such table aborts
                            // the transfer.
                            tab.BDBCTABULKY = re_obdobi.BDBCTABULKY.Where(t => t.JMENO.Substring(5) == tabVzor.BDBCTABULKY.JMENO.Substring(5)).FirstOrDefault();
                            if (tab.BDBCTABULKY == null) throw new MissingMemberException(string.Format("Nebyla nalezena tabulka {0} v období {1}.", tabVzor.BDBCTABULKY.JMENO, ObdobiMetodPrevod.OBDOBI));
                            // Primary keys are rebuilt from the new BDBC table in PORADI order
                            // through VlozNovyPK, not copied from the source table.
                            foreach (var bdbc_pk in tab.BDBCTABULKY.BDBC_PRIMARNI_KLICE.OrderBy(p => p.PORADI))
                            {
                                OU_PRIMARNI_KLICE ou_pk = new OU_PRIMARNI_KLICE();
                                ou_pk.VlozNovyPK(bdbc_pk.JMENO, bdbc_pk.PORADI, tab);
                            }
                            // Both prefix pairs are replaced, the ULOHA_OBDOBI pair first, so the
                            // SQL points to the new BDBC and OU table names.
                            tab.SQL_GENEROVANI_PK = Regex.Replace(tab.SQL_GENEROVANI_PK, prefixRestara, prefixRenova, RegexOptions.IgnoreCase);
                            tab.SQL_GENEROVANI_PK = Regex.Replace(tab.SQL_GENEROVANI_PK, prefixStara, prefixNova, RegexOptions.IgnoreCase);
                            DBContext.Instance.Entity.OU_TAB.Add(tab);
                        }
                        // All of these indicators belong to tabVzor, so within a table they come
                        // out in PORADI_VYPOCTU order.
                        var ouVzorovyPoradi = tabVzor.OU_ODVOZ_UKAZ.Where(o => o.GENERACE == i).OrderBy(t=>t.OU_TAB.PORADI).ThenBy(o => o.PORADI_VYPOCTU);
                        foreach (var ouVzorovy in ouVzorovyPoradi)
                        {
                            // OPRAVNY_KOD is not carried over; the copy gets its sources and table
                            // reattached below.
                            OU_ODVOZ_UKAZ ou_nova = (OU_ODVOZ_UKAZ)DBContext.Instance.Entity.Entry(ouVzorovy).CurrentValues.ToObject();
                            ou_nova.OPRAVNY_KOD = null;
                            // Finds the target table by equal PORADI among the target period's
                            // tables, including those added earlier in this run.
                            OU_TAB tab_existujici = ObdobiMetodPrevod.OU_TAB.Where(t => t.PORADI == ouVzorovy.OU_TAB.PORADI).FirstOrDefault();
                            if (tab_existujici == null) throw new MissingMemberException(string.Format("Nebyla nalezena tabulka {0}.", ouVzorovy.OU_TAB.JMENO));
                            ou_nova.OU_TAB = tab_existujici;
                            // Categories and their recodings are copied as new entities and
                            // relinked to the new indicator and category.
                            foreach (var ouCat in ouVzorovy.OU_CATEGORY)
                            {
                                OU_CATEGORY cat = (OU_CATEGORY)DBContext.Instance.Entity.Entry(ouCat).CurrentValues.ToObject();
                                cat.OU_ODVOZ_UKAZ = ou_nova;
                                DBContext.Instance.Entity.OU_CATEGORY.Add(cat);
                                foreach (var catPre in ouCat.OU_PREKODOVANI)
                                {
                                    OU_PREKODOVANI pre = (OU_PREKODOVANI)DBContext.Instance.Entity.Entry(catPre).CurrentValues.ToObject();
                                    pre.OU_CATEGORY = cat;
                                    DBContext.Instance.Entity.OU_PREKODOVANI.Add(pre);
                                }
                            }

                            //reset SQL
                            bool odvo_beze_zdroju = false;

                            //BDBC
                            foreach (var bdbc_sloupec in ouVzorovy.BDBC_SLOUPCE)
                            {
                                // Each source is checked first. One taken from a period other than
                                // ObdobiMetod's OBDOBI (ignoring case) cannot be remapped, so it
                                // sets odvo_beze_zdroju and adds a note. A null POZNAMKA
                                // concatenates as empty, so the first note becomes newline, text,
                                // newline.
                                if (bdbc_sloupec.BDBCPRIRAZENE_FIELDY.BDBCTABULKY.ULOHA_OBDOBI.OBDOBI.ToUpper() != ObdobiMetod.OBDOBI.ToUpper())
                                {
                                    odvo_beze_zdroju = true;
                                    ou_nova.POZNAMKA += Environment.NewLine + string.Format("Zdroj {0} z tabulky {1} pochází z jiného období než převáděného {2}. Nelze vyhledat správný zdroj pro nové období {3}.", bdbc_sloupec.JMENO, bdbc_sloupec.BDBCPRIRAZENE_FIELDY.BDBCTABULKY.JMENO, ObdobiMetod.OBDOBI, ObdobiMetodPrevod.OBDOBI) + Environment.NewLine;
                                    continue;
                                }
                                // The column is resolved in three steps inside re_obdobi: the
                                // table by name after five characters, then the field by
                                // KRATKE_JMENO, then the column by JMENO, all ignoring case. Any
                                // missing step yields null through the ?. chain.
                                BDBCTABULKY tfPre = re_obdobi.BDBCTABULKY.Where(t => t.JMENO.Substring(5).ToUpper() == bdbc_sloupec.BDBCPRIRAZENE_FIELDY.BDBCTABULKY.JMENO.Substring(5).ToUpper()).FirstOrDefault();
                                BDBC_SLOUPCE slp = tfPre?.BDBCPRIRAZENE_FIELDY.Where(f => f.KRATKE_JMENO.ToUpper() == bdbc_sloupec.BDBCPRIRAZENE_FIELDY.KRATKE_JMENO.ToUpper()).FirstOrDefault()?.BDBC_SLOUPCE.Where(s => s.JMENO.ToUpper() == bdbc_sloupec.JMENO.ToUpper()).FirstOrDefault();
                                if (slp != null)
                                {
                                    ou_nova.BDBC_SLOUPCE.Add(slp);
                                }
                                else
                                {
                                    odvo_beze_zdroju = true;
                                    ou_nova.POZNAMKA += Environment.NewLine + string.Format("Zdroj {0} z tabulky {1} nebyl nalezen v novém obdob {2}.", bdbc_sloupec.JMENO, bdbc_sloupec.BDBCPRIRAZENE_FIELDY.BDBCTABULKY.JMENO, ObdobiMetodPrevod.OBDOBI) + Environment.NewLine;
                                    continue;
                                }
                            }
                            // Primary-key sources follow the same rule: they must come from the
                            // source period, and the key with the same name must exist in the
                            // matching table of the new period.
                            foreach (var old_bdbc_pk in ouVzorovy.BDBC_PRIMARNI_KLICE)
                            {
                                if (old_bdbc_pk.BDBCTABULKY.ULOHA_OBDOBI.OBDOBI.ToUpper() != ObdobiMetod.OBDOBI.ToUpper())
                                {
                                    odvo_beze_zdroju = true;
                                    ou_nova.POZNAMKA += Environment.NewLine + string.Format("Zdroj {0} z tabulky {1} pochází z jiného období než převáděného {2}. Nelze vyhledat správný zdroj pro nové období {3}.", old_bdbc_pk.JMENO, old_bdbc_pk.BDBCTABULKY.JMENO, ObdobiMetod.OBDOBI, ObdobiMetodPrevod.OBDOBI) + Environment.NewLine;
                                    continue;
                                }
                                BDBCTABULKY tfPre = re_obdobi.BDBCTABULKY.Where(t => t.JMENO.Substring(5).ToUpper() == old_bdbc_pk.BDBCTABULKY.JMENO.Substring(5).ToUpper()).FirstOrDefault();
                                BDBC_PRIMARNI_KLICE pk_new = tfPre?.BDBC_PRIMARNI_KLICE.Where(k=>k.JMENO.ToUpper() == old_bdbc_pk.JMENO.ToUpper()).FirstOrDefault();
                                if (pk_new != null)
                                {
                                    ou_nova.BDBC_PRIMARNI_KLICE.Add(pk_new);
                                }
                                else
                                {
                                    odvo_beze_zdroju = true;
                                    ou_nova.POZNAMKA += Environment.NewLine + string.Format("Zdroj {0} z tabulky {1} nebyl nalezen v novém obdob {2}.", old_bdbc_pk.JMENO, old_bdbc_pk.BDBCTABULKY.JMENO, ObdobiMetodPrevod.OBDOBI) + Environment.NewLine;
                                    continue;
                                }
                            }
                            //ODVO:ODVO
                            foreach (var zdroj_ou in ouVzorovy.OU_ODVOZ_UKAZ1)
                            {
                                // An indicator used as a source must sit in ObdobiMetod (reference
                                // comparison). Its copy is looked up by table PORADI and by NAZEV
                                // ignoring case, so it is found only if it was copied earlier.
                                if (zdroj_ou.OU_TAB.ULOHA_METOD_OBDOBI != ObdobiMetod)
                                {
                                    odvo_beze_zdroju = true;
                                    ou_nova.POZNAMKA += Environment.NewLine + string.Format("Zdrojový OU {0} z tabulky {1} pochází z jiného období než převáděného {2}. Nelze vyhledat správný zdroj pro nové období {3}.", zdroj_ou.NAZEV, zdroj_ou.OU_TAB.JMENO, ObdobiMetod.OBDOBI, ObdobiMetodPrevod.OBDOBI) + Environment.NewLine;
                                    continue;
                                }
                                OU_TAB tabPro = ObdobiMetodPrevod.OU_TAB.Where(t => t.PORADI == zdroj_ou.OU_TAB.PORADI).FirstOrDefault();
                                OU_ODVOZ_UKAZ novy_zdroj_ou = tabPro?.OU_ODVOZ_UKAZ.Where(o => o.NAZEV.ToUpper() == zdroj_ou.NAZEV.ToUpper()).FirstOrDefault();
                                if (novy_zdroj_ou != null)
                                {
                                    ou_nova.OU_ODVOZ_UKAZ1.Add(novy_zdroj_ou);
                                }
                                else
                                {
                                    odvo_beze_zdroju = true;
                                    ou_nova.POZNAMKA += Environment.NewLine + string.Format("Zdrojový OU {0} z tabulky {1} nebyl nalezen v novém obdob {2}.", zdroj_ou.NAZEV, zdroj_ou.OU_TAB.JMENO, ObdobiMetodPrevod.OBDOBI) + Environment.NewLine;
                                    continue;
                                }
                            }
                            foreach(var ext in ouVzorovy.EXT_SLOUPCE)
                            {
                                // External columns are linked as they are, without remapping. A
                                // column is kept if its table has no PLATNOST_DO, or if today
                                // falls within PLATNOST_OD to PLATNOST_DO inclusive.
                                if (ext.EXT_TABULKY.PLATNOST_DO == null || (ext.EXT_TABULKY.PLATNOST_OD <= DateTime.Today && DateTime.Today <= ext.EXT_TABULKY.PLATNOST_DO))
                                {
                                    //platny
                                    ou_nova.EXT_SLOUPCE.Add(ext);
                                }
                                else
                                {
                                    odvo_beze_zdroju = true;
                                    ou_nova.POZNAMKA += Environment.NewLine + string.Format("Externí zdroj {0} z tabulky {1} není platný v čase převodu. Platnost externího zdroje je nastavena od {2} do {3}", ext.JMENO, ext.EXT_TABULKY.JMENO_ID, ext.EXT_TABULKY.PLATNOST_OD, ext.EXT_TABULKY.PLATNOST_DO) + Environment.NewLine;
                                    continue;
                                }

                            }
                            // Any CISEL_SEZNAM entry throws, which aborts the entire transfer and
                            // reaches RejectChanges in the catch.
                            foreach(var cis in ouVzorovy.CISEL_SEZNAM)
                            {
                                throw new NotImplementedException("Převedení číselníkohového zdroje není implementováno");
                                
                            }
                            // Function 1, which the note text calls Vlastní, always gets a
                            // reminder to check its SQL.
                            if (ouVzorovy.ID_FUNKCE == 1)
                            {
                                //vlastni
                                ou_nova.POZNAMKA += Environment.NewLine + string.Format("Odvozený ukazatel používá funkci Vlastní. Je potřeba zkontrolovat SQL pro nové období {0}.", ObdobiMetodPrevod.OBDOBI) + Environment.NewLine;
                            }

                            // Function 1, or any source that could not be mapped, leaves the copy
                            // as function 1 with STAV false. Only the prefixes of the copied SQL
                            // are rewritten, and its function parameters are not copied.
                            if (ouVzorovy.ID_FUNKCE == 1 || odvo_beze_zdroju)
                            {
                                ou_nova.ID_FUNKCE = 1;
                                ou_nova.STAV = false;
                                // The copy took SQL_DOTAZ from ouVzorovy, so this null check also
                                // protects the Regex.Replace calls on ou_nova.
                                if (ouVzorovy.SQL_DOTAZ != null)
                                {
                                    ou_nova.SQL_DOTAZ = Regex.Replace(ou_nova.SQL_DOTAZ, prefixRestara, prefixRenova, RegexOptions.IgnoreCase);
                                    ou_nova.SQL_DOTAZ = Regex.Replace(ou_nova.SQL_DOTAZ, prefixStara, prefixNova, RegexOptions.IgnoreCase);
                                }
                            }
                            else
                            {
                                // Parameters are copied before GenerujSQL runs, since the
                                // generator is given the new indicator with its parameters and
                                // newly mapped sources.
                                foreach (var param in ouVzorovy.OU_PARAM_FCE)
                                {
                                    OU_PARAM_FCE ou_param = (OU_PARAM_FCE)DBContext.Instance.Entity.Entry(param).CurrentValues.ToObject();
                                    ou_param.OU_ODVOZ_UKAZ = ou_nova;
                                    DBContext.Instance.Entity.OU_PARAM_FCE.Add(ou_param);
                                }
                                try
                                {
                                    ou_nova.SQL_DOTAZ = GenerovaniSQL.GenerujSQL(ou_nova, ouVzorovy.OU_FUNKCE);
                                    ou_nova.STAV = true;
                                }
                                catch (Exception ex)
                                {
                                    // If generation fails, the indicator falls back to function 1
                                    // with STAV false, drops the parameters just added, and
                                    // records the error text in POZNAMKA. The transfer itself
                                    // continues.
                                    ou_nova.ID_FUNKCE = 1;
                                    ou_nova.STAV = false;
                                    DBContext.Instance.Entity.OU_PARAM_FCE.RemoveRange(ou_nova.OU_PARAM_FCE);
                                    ou_nova.POZNAMKA += Environment.NewLine + string.Format("Nezdařilo se vygenerovat funkci {0}. Nastala chyba {1}", ouVzorovy.OU_FUNKCE.NAZEV, ex.Message) + Environment.NewLine;
                                }
                            }
                            // The indicator is added even when it fell back to function 1, so
                            // later generations can still find it as a source by NAZEV.
                            DBContext.Instance.Entity.OU_ODVOZ_UKAZ.Add(ou_nova);


                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure above shows the error and calls RejectChanges, so the entities added
                // to the context so far do not stay pending from a partial transfer.
                string z = string.Format("Nelze převést definice.{0}{0}Chyba:    {1}", Environment.NewLine, ex.Message);
                MessageBox.Show(z, "Nastavení", MessageBoxButton.OK, MessageBoxImage.Error);
                DBContext.Instance.RejectChanges();
            }
        }
        #endregion


        #region methods
        /// <summary>
        /// Stores the IDs of the two selected periods in the user settings; it does not touch the
        /// database context.
        /// </summary>
        internal void Save()
        {
            try
            {
                // Both periods must be selected. As in PrevodDefinic, the text becomes the
                // parameter name in the framework's null-value message.
                if (ObdobiTeren == null || ObdobiMetod == null) throw new ArgumentNullException("Prázdná úloha, období.");
                Settings.Default.IdTerenUlohaObd = ObdobiTeren.ID;
                Settings.Default.IdMetodObdobi = ObdobiMetod.ID;
                // Settings.Default.Save persists the new IDs; the constructor reads them back
                // through Find on the next load.
                Settings.Default.Save();

            }
            catch (Exception ex)
            {
                // A failure only shows a message box, so the settings values set before the
                // failure stay changed in memory.
                string z = string.Format("Změny nebyly uloženy.{0}{0}Chyba:    {1}", Environment.NewLine, ex.Message);
                MessageBox.Show(z, "Nastavení", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        #endregion


    }
}
