/*
 * Edits one OU_ODVOZ_UKAZ entity in place inside the shared DBContext.Instance.Entity context, for
 * a bound window. The constructor loads the lookup lists (functions, types, topics) from that
 * context, and relay commands route user actions to the methods below. Those methods change the
 * entity or its collections, then raise "OdvozUkaz" so bindings re-read it. Source changes are
 * also broadcast through the MvvmLight Messenger. Changing the function (the Funkce setter)
 * removes the function parameters from the context and regenerates the SQL, restoring the old
 * function and parameters on refusal or error. Adding sources is allowed only while PovolitZmenu
 * is true.
 */
using System;
using System.ComponentModel;
using GalaSoft.MvvmLight;
using DrameDex.Model;
using System.Collections.ObjectModel;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using System.Data.Entity.Core.Objects;
using System.Data.Entity;
using DrameDex.ServicesDramedex;
using System.Windows;
using System.Collections.Generic;
using System.Windows.Threading;
using Xceed.Wpf.Toolkit;
using System.Linq;
using MessageBox = System.Windows.MessageBox;

namespace DrameDex.ViewModel
{
    /// <summary>
    /// Třída VM okna odvozeného ukazatele.
    /// </summary>
    public class OdvozUkazDetailsViewModel : ViewModelBase
    {
        #region "Atributy"

        /// <summary>
        /// Odvozený ukazatel
        /// </summary>
        private OU_ODVOZ_UKAZ _odvozUkaz;

        /// <summary>
        /// Kolekce mezi které lze řadit, že kterých se lze odvolávat.
        /// </summary>
        private ObservableCollection<OU_TEMATA> _ouTemata;

        /// <summary>
        /// Tabulka území.
        /// </summary>
        private BDBCTABULKY _tabTeren;

        /// <summary>
        /// Kolekce dostupných metod výpočtu.
        /// </summary>
        private ObservableCollection<OU_FUNKCE> _funkceKolekce;

        /// <summary>
        /// Pokud je true, pak nehandluje změnu funkce.
        /// </summary>
        private bool _funkceHandel;

        /// <summary>
        /// Budoucí typy OU
        /// </summary>
        private ObservableCollection<OU_TYP> _typy;

        #endregion
        #region "Vlastnosti"

        /// <summary>
        /// Odvozený ukazatel
        /// </summary>
        public OU_ODVOZ_UKAZ OdvozUkaz
        {
            get
            {
                return _odvozUkaz;
            }
            // Compares by reference and notifies only on a real change. Other methods raise this
            // same name after editing fields of the entity in place, so bindings on those fields
            // are re-evaluated.
            set
            {
                if (_odvozUkaz != value)
                {
                    _odvozUkaz = value;
                    OnPropertyChanged("OdvozUkaz");
                }
            }
        }

        /// <summary>
        /// Kolekce dostupných metod výpočtu
        /// </summary>
        public ObservableCollection<OU_TEMATA> OUTemata
        {
            get
            {
                return _ouTemata;
            }
            set
            {
                if (_ouTemata != value)
                {
                    _ouTemata = value;
                    OnPropertyChanged("OUTemata");
                }
            }
        }

        /// <summary>
        /// Tabulka území.
        /// </summary>
        public BDBCTABULKY TabTeren
        {
            get
            {
                return _tabTeren;
            }
            set
            {
                if (_tabTeren != value)
                {
                    _tabTeren = value;
                    OnPropertyChanged("TabTeren");
                }
            }
        }

        /// <summary>
        /// Kolekce dostupných metod výpočtu.
        /// </summary>
        public ObservableCollection<OU_FUNKCE> FunkceKolekce
        {
            get
            {
                return _funkceKolekce;
            }
            set
            {
                if (_funkceKolekce != value)
                {
                    _funkceKolekce = value;
                    OnPropertyChanged("FunkceKolekce");
                }
            }
        }

        /// <summary>
        /// Funkce
        /// </summary>
        public OU_FUNKCE Funkce
        {
            get
            {
                // There is no backing field: the value is read straight from the entity's
                // OU_FUNKCE, so OdvozUkaz must be set before this is read or bound.
                return OdvozUkaz.OU_FUNKCE;
            }
            set
            {
                // Runs in two modes. Normally (_funkceHandel false) it drops the old parameters,
                // may ask the user, and regenerates SQL. In a restore pass (_funkceHandel true) it
                // only swaps the function back and notifies.
                if (OdvozUkaz.OU_FUNKCE != value)
                {
                    OU_FUNKCE oldItem = OdvozUkaz.OU_FUNKCE;
                    // Snapshot of the current parameters, taken before anything is removed, so
                    // they can be reattached if changing the function fails or is refused.
                    List<OU_PARAM_FCE> copiledOUParam = new List<OU_PARAM_FCE>(OdvozUkaz.OU_PARAM_FCE);
                    // The new function is assigned before any confirmation, so refusing or failing
                    // later has to put oldItem back through a deferred restore pass.
                    OdvozUkaz.OU_FUNKCE = value;
                    OnPropertyChanged("Funkce");

                    if (!_funkceHandel)
                    {
                        // Marks every current parameter for deletion in the context, including
                        // when switching to function ID 1; the snapshot above is what allows them
                        // to be reattached.
                        DBContext.Instance.Entity.OU_PARAM_FCE.RemoveRange(OdvozUkaz.OU_PARAM_FCE);
                    }

                    // ID 1 is the function PovolitZmenu and PridejZdroj treat as the custom one
                    // ("Vlastní"). Switching to it generates no SQL and leaves SQL_DOTAZ as it is;
                    // only switching away from it can discard hand-written SQL.
                    if (!_funkceHandel && value.ID != 1)
                    {
                        // Nastaveno není vlastní
                        if (oldItem.ID == 1 && !string.IsNullOrEmpty(OdvozUkaz.SQL_DOTAZ))
                        {
                            // Bylo vlastní -> Ptáme se jestli to odstranit.
                            string message = string.Format("Opravdu si přejete změnit funkci?{0}Dojde ke ztrátě vlastního napsaného sql dotazu.", Environment.NewLine);
                            MessageBoxResult userDec = MessageBox.Show(message, "Změna funkce", MessageBoxButton.YesNo, MessageBoxImage.Warning);

                            // Any answer other than Yes, including closing the box, counts as
                            // refusal.
                            if (userDec != MessageBoxResult.Yes)
                            {
                                // Neodstranit: the parameters removed above are reattached, as
                                // when the change fails below.
                                foreach (OU_PARAM_FCE param in copiledOUParam)
                                {
                                    // Attach brings each snapshotted parameter back into the
                                    // context as unchanged, which undoes the deletion mark set by
                                    // RemoveRange.
                                    DBContext.Instance.Entity.OU_PARAM_FCE.Attach(param);
                                }
                                // The restore is queued at ApplicationIdle so it runs after this
                                // setter and the binding update that called it have finished. It
                                // sets _funkceHandel so that the nested assignment skips removal,
                                // the prompt and SQL regeneration.
                                Dispatcher.CurrentDispatcher.BeginInvoke(
                                    new Action(() =>
                                    {
                                        _funkceHandel = true;
                                        Funkce = oldItem;
                                    })
                                    ,DispatcherPriority.ApplicationIdle);
                                // Returns without resetting _funkceHandel or notifying
                                // PovolitZmenu; the queued restore pass does both when it reaches
                                // the end of the setter.
                                return;
                            }
                        }

                        try
                        {
                            // ZmenaFunkce on the entity produces the SQL for the new function. If
                            // it throws, the catch below rolls the change back.
                            OdvozUkaz.SQL_DOTAZ = OdvozUkaz.ZmenaFunkce(value);
                            OnPropertyChanged("OdvozUkaz");
                        }
                        catch (Exception e)
                        {
                            string message = string.Format("Chyba při změně funkce odvozeného ukazatele:{0}{1}", Environment.NewLine, e.Message);
                            MessageBox.Show(message, "Změna funkce", MessageBoxButton.OK, MessageBoxImage.Error);

                            // Obnoví funkci a parametry funkce.
                            Dispatcher.CurrentDispatcher.BeginInvoke(
                                new Action(() =>
                                {
                                    _funkceHandel = true;
                                    Funkce = oldItem;
                                })
                                , DispatcherPriority.ApplicationIdle);

                            // First removes whatever is now in the entity's parameter collection,
                            // including anything added before the failure, then reattaches the
                            // snapshot so the old parameter set is back.
                            DBContext.Instance.Entity.OU_PARAM_FCE.RemoveRange(OdvozUkaz.OU_PARAM_FCE);
                            foreach (OU_PARAM_FCE param in copiledOUParam)
                            {
                                DBContext.Instance.Entity.OU_PARAM_FCE.Attach(param);
                            }
                        }
                    }

                    // Reset after every pass, so a restore pass affects only the single assignment
                    // it was queued for.
                    _funkceHandel = false;
                    OnPropertyChanged("PovolitZmenu");// Zjistit zda lze odstranit či nikoliv.
                }
            }
        }

        /// <summary>
        /// Pokud je true, lze odebírat.
        /// </summary>
        public bool PovolitZmenu
        {
            get
            {
                // True only for function ID 1 with STAV equal to false. PridejZdroj refuses to add
                // sources otherwise, and the Funkce setter and ZmenaStavu re-raise this name so
                // bindings re-read it.
                if(Funkce.ID == 1 && OdvozUkaz.STAV == false)
                {
                    // Je vybrána funkce s ID 1 a stav není nastaven
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Budoucí typy OU
        /// </summary>
        public ObservableCollection<OU_TYP> Typy
        {
            get
            {
                return _typy;
            }
            set
            {
                if (_typy != value)
                {
                    _typy = value;
                    OnPropertyChanged("Typy");
                }
            }
        }

        #endregion
        #region "Commandy"

        /// <summary>
        /// Přidá zdroj do odvozeného ukazatele
        /// </summary>
        public RelayCommand<object> PridejZdrojCommand { get; private set; }

        /// <summary>
        /// Odebere zdroj do odvozeného ukazatele
        /// </summary>
        public RelayCommand<object> OdeberZdrojCommand { get; private set; }

        /// <summary>
        /// Odebere kategorie z odvozeného ukazatele
        /// </summary>
        public RelayCommand<object> OdeberKategoriiCommand { get; private set; }

        /// <summary>
        /// Pridá novou kategorii do odvozeného ukazatele
        /// </summary>
        public RelayCommand PridejKategoriiCommand { get; private set; }

        /// <summary>
        /// Testovací Comand.
        /// </summary>
        public RelayCommand ZmenaStavuCommand { get; private set; }

        /// <summary>
        /// Aktualizuje pořadí výpočtu dle změny generace.
        /// </summary>
        public RelayCommand ZmenaGeneraceCommand { get; private set; }

        /// <summary>
        /// Vygeneruje šablonu SQL pro OU dle Funkce, primárních klíčů, atd.
        /// </summary>
        public RelayCommand GenerujSQLSablonuCommand { get; private set; }

        /// <summary>
        /// Zpětná aktualizace RichTexBoxu OPRAVNÝ SQL
        /// </summary>
        public RelayCommand<object> RichTextBoxZpetCommand { get; private set; }

        /// <summary>
        /// Vygeneruje šablonu SQL pro Opravný kód pro OU dle atributů.
        /// </summary>
        public RelayCommand GenerujSablonuOpravnyKodCommand { get; private set; }

        /// <summary>
        /// Testovací command.
        /// </summary>
        public RelayCommand<object> TestCommand { get; private set; }

        #endregion
        #region "Metody"

        /// <summary>
        /// Test command.
        /// </summary>
        /// <param name="o"></param>
        internal void Test(object o)
        {
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="VybranyOdvozenyUkazate"></param>
        public OdvozUkazDetailsViewModel(OU_ODVOZ_UKAZ VybranyOdvozenyUkazate)
        {
            // In the XAML designer nothing is loaded from the database and OdvozUkaz stays unset,
            // but the commands below are still created.
            if (!DesignerProperties.GetIsInDesignMode(new DependencyObject()))
            {
                // Loads every row of both tables from the shared context into the lists offered by
                // the window.
                FunkceKolekce = new ObservableCollection<OU_FUNKCE>(DBContext.Instance.Entity.OU_FUNKCE);
                Typy = new ObservableCollection<OU_TYP>(DBContext.Instance.Entity.OU_TYP);

                // OdvozUkaz must be assigned before Funkce, whose getter and setter read through
                // it.
                OdvozUkaz = VybranyOdvozenyUkazate;

                // Funkce
                Funkce = OdvozUkaz.OU_FUNKCE;

                // Keeps only topics whose ULOHA_ID equals the task id reached through the
                // indicator's table, OU_TAB.ULOHA_METOD_OBDOBI.ID_ULOHA, so those navigation
                // properties must be loaded and non-null.
                List<OU_TEMATA> seznam = DBContext.Instance.Entity.OU_TEMATA.Where(t => t.ULOHA_ID == OdvozUkaz.OU_TAB.ULOHA_METOD_OBDOBI.ID_ULOHA).ToList();
                // The sort runs in memory after ToList, so the comparison can use the
                // RazeniKlasifikace method on KOD.
                seznam.Sort(
                (klas1, klas2) =>
                {
                    return klas1.KOD.RazeniKlasifikace(klas2.KOD);
                });//Sort list

                OUTemata = new ObservableCollection<OU_TEMATA>(seznam);
            }

            // None of the commands has a CanExecute. Any gating is done inside the called methods,
            // such as PovolitZmenu in PridejZdroj.
            PridejZdrojCommand = new RelayCommand<object>(z => PridejZdroj(z));
            OdeberZdrojCommand = new RelayCommand<object>(z => OdeberZdroj(z));
            OdeberKategoriiCommand = new RelayCommand<object>(k => OdeberKategorii(k));
            PridejKategoriiCommand = new RelayCommand(() => PridejKategorii());
            ZmenaStavuCommand = new RelayCommand(() => ZmenaStavu());
            ZmenaGeneraceCommand = new RelayCommand(() => ZmenaGenerace());
            GenerujSQLSablonuCommand = new RelayCommand(() => GenerujSQLSablonu());
            RichTextBoxZpetCommand = new RelayCommand<object>(o => RichTextBoxZpet(o));
            GenerujSablonuOpravnyKodCommand = new RelayCommand(() => GenerujSablonuOpravnyKod());
        }

        /// <summary>
        /// Vygeneruje šablonu pro sql kód u odvozeného ukazatele dle funkce, primárních klíčů nadřazené tabulky, atd.
        /// </summary>
        internal void GenerujSQLSablonu()
        {
            try
            {
                // This checks the function by its name, not by ID 1 as PovolitZmenu does. The
                // exception ends up in the catch and is shown as an error box.
                if(Funkce.NAZEV != "Vlastní")
                {
                    // Na pouze Vlastní funkci lze generovat šablonu.
                    throw new InvalidOperationException("Lze generovat pouze pokud je vybrána funkce Vlastní.");
                }
                
                // Asks only when there is existing SQL to overwrite; any answer other than Yes
                // leaves the SQL untouched.
                if (!string.IsNullOrEmpty(OdvozUkaz.SQL_DOTAZ))
                {
                    // Přepisuje, ptát se zda tak opravdu učinit.
                    string message = string.Format("Opravdu si přejete generovat SQL šablonu?{0}Dojde ke ztrátě již vyplněného sql kódu.", Environment.NewLine);
                    MessageBoxResult userDec = MessageBox.Show(message, "Generování šablony SQL", MessageBoxButton.YesNo, MessageBoxImage.Warning);

                    if (userDec != MessageBoxResult.Yes)
                    {
                        // Neprepisovat
                        return;
                    }
                }

                // Builds two strings in key order (PORADI): jeNull, the join condition matching
                // target O to source B on every primary key of the parent table, and seznamPK, the
                // key columns for the source SELECT.
                string jeNull = "", seznamPK = "";

                // Zde je nutné vědět všechny primární klíč v nadřazené tabulce OU
                foreach (OU_PRIMARNI_KLICE PKEY in OdvozUkaz.OU_TAB.OU_PRIMARNI_KLICE.OrderBy(p => p.PORADI))
                {
                    jeNull += "O." + PKEY.JMENO + " = B." + PKEY.JMENO + " AND ";
                    seznamPK += PKEY.JMENO + ", ";
                }
                // Cuts the trailing "AND " and leaves a trailing space. With no primary keys the
                // string is empty, so Substring gets length -4, throws
                // ArgumentOutOfRangeException, and the catch reports it.
                jeNull = jeNull.Substring(0, jeNull.Length - 4);
                
                // Example: table T with keys ID_A (PORADI 1) and ID_B (PORADI 2), indicator X,
                // gives "MERGE INTO T O / USING (SELECT ID_A, ID_B,  <ZDROJ> FROM <TABULKA>) B /
                // ON (O.ID_A = B.ID_A AND O.ID_B = B.ID_B ) / WHEN MATCHED THEN UPDATE SET O.X =
                // <ZDROJ>". The angle-bracket placeholders are left for the user to fill in.
                OdvozUkaz.SQL_DOTAZ = "MERGE INTO " + OdvozUkaz.OU_TAB.JMENO + " O"
                    + "\r\nUSING (SELECT " + seznamPK + " <ZDROJ> FROM <TABULKA>) B" 
                    + "\r\nON (" + jeNull + ")"
                    + "\r\nWHEN MATCHED THEN UPDATE SET O." + OdvozUkaz.NAZEV + " = <ZDROJ>";

                OnPropertyChanged("OdvozUkaz");

                
            }
            catch (Exception ex)
            {
                string message = string.Format("Chyba:{0}{1}", Environment.NewLine, ex.Message);
                MessageBox.Show(message, "Generování šablony SQL", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Vygeneruje šablonu SQL pro opravný kód.
        /// </summary>
        internal void GenerujSablonuOpravnyKod()
        {
            // Builds an anonymous PL/SQL-style block with the primary keys joined by "||" in
            // PORADI order. For example, table T, keys A and B, and indicator X give "UPDATE T SET
            // X = <Oprava> WHERE A||B IN (<Hodnoty>);". With no keys the join is empty and no
            // exception occurs.
            try
            {
                // Asks before overwriting existing corrective code; any answer other than Yes
                // leaves it unchanged.
                if (!string.IsNullOrEmpty(OdvozUkaz.OPRAVNY_KOD))
                {
                    // Přepisuje, ptát se zda tak opravdu učinit.
                    string message = string.Format("Opravdu si přejete generovat SQL šablonu?{0}Dojde ke ztrátě již vyplněného sql kódu.", Environment.NewLine);
                    MessageBoxResult userDec = MessageBox.Show(message, "Generování šablony opravného SQL", MessageBoxButton.YesNo, MessageBoxImage.Warning);

                    if (userDec != MessageBoxResult.Yes)
                    {
                        // Neprepisovat
                        return;
                    }
                }

                // Cursor pro postupné opravy
                OdvozUkaz.OPRAVNY_KOD = "BEGIN\r\n\tUPDATE " + OdvozUkaz.OU_TAB.JMENO + " SET " + OdvozUkaz.NAZEV + " = <Oprava> WHERE " + string.Join("||", OdvozUkaz.OU_TAB.OU_PRIMARNI_KLICE.OrderBy(p => p.PORADI).Select(p => p.JMENO)) + " IN (<Hodnoty>);" + "\r\nEND;";
                OnPropertyChanged("OdvozUkaz");

                
            }
            catch (Exception ex)
            {
                string message = string.Format("Chyba:{0}{1}", Environment.NewLine, ex.Message);
                MessageBox.Show(message, "Generování šablony opravného SQL", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Automaticky aktualizuje pořadí zpracování dle generace.
        /// </summary>
        internal void ZmenaGenerace()
        {
            // Without a generation there is nothing to order against, so the order stays as it is.
            if (OdvozUkaz.GENERACE == null) { return; }
            // Sets the order to one past the highest PORADI_VYPOCTU among other indicators of the
            // same table and generation, or 1 if there are none. Example: siblings in generation 2
            // with orders 1 and 3 give 4.
            OdvozUkaz.PORADI_VYPOCTU = (OdvozUkaz.OU_TAB.OU_ODVOZ_UKAZ.Where(o => o.GENERACE == OdvozUkaz.GENERACE && o != OdvozUkaz).Count() == 0 ? 0 : OdvozUkaz.OU_TAB.OU_ODVOZ_UKAZ.Where(o => o.GENERACE == OdvozUkaz.GENERACE && o != OdvozUkaz).Max(o => o.PORADI_VYPOCTU)) + 1;

            OnPropertyChanged("OdvozUkaz");
        }

        /// <summary>
        /// Testuje
        /// </summary>
        internal void ZmenaStavu()
        {
            try
            {
                // Only re-raises PovolitZmenu so bindings re-read it after STAV is changed
                // elsewhere.
                OnPropertyChanged("PovolitZmenu");
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Přidá kategorii do databáze.
        /// </summary>
        internal void PridejKategorii()
        {
            try
            {
                OU_CATEGORY category = new OU_CATEGORY();
                // Creation and linking of the new category are left entirely to
                // VlozitNouvouCategory on the fresh instance.
                category.VlozitNouvouCategory(this.OdvozUkaz);
            }
            catch (Exception e)
            {
                string message = string.Format("Chyba:{0}{1}", Environment.NewLine, e.Message);
                MessageBox.Show(message, "Odebrat zdroj", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Odebírá kategorii z databáze.
        /// </summary>
        /// <param name="KategorieObj"></param>
        internal void OdeberKategorii(object KategorieObj)
        {
            try
            {
                // The parameter arrives as object, so a non-category argument becomes null through
                // "as".
                OU_CATEGORY kategorie = KategorieObj as OU_CATEGORY;

                // Pro označení za smazané.
                DBContext.Instance.Entity.OU_CATEGORY.Remove(kategorie);
            }
            catch (Exception e)
            {
                string message = string.Format("Chyba:{0}{1}", Environment.NewLine, e.Message);
                MessageBox.Show(message, "Odebrat zdroj", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Odebere zdroj pro odvozený ukazatel.
        /// </summary>
        /// <param name="Zdroj">Zdroj k odebrání.</param>
        internal void OdeberZdroj(object Zdroj)
        {
            try
            {
                // GetObjectType maps Entity Framework proxy types to their entity type, so proxied
                // and plain entities match the same branch.
                if (ObjectContext.GetObjectType(Zdroj.GetType()) == typeof(BDBC_SLOUPCE))
                {
                    OdvozUkaz.OdeberBdbcZdroj(Zdroj as BDBC_SLOUPCE);
                }
                else if (ObjectContext.GetObjectType(Zdroj.GetType()) == typeof(OU_ODVOZ_UKAZ))
                {
                    OdvozUkaz.OdeberZdrojovyOdvozUkaz(Zdroj as OU_ODVOZ_UKAZ);
                }
                else if (ObjectContext.GetObjectType(Zdroj.GetType()) == typeof(BDBC_PRIMARNI_KLICE))
                {
                    OdvozUkaz.OdeberBdbcPK(Zdroj as BDBC_PRIMARNI_KLICE);
                }
                else if (ObjectContext.GetObjectType(Zdroj.GetType()) == typeof(EXT_SLOUPCE))
                {
                    // Unlike the other branches, this removes directly from the entity's
                    // collection without a helper method.
                    OdvozUkaz.EXT_SLOUPCE.Remove(Zdroj as EXT_SLOUPCE);
                }
                else if (ObjectContext.GetObjectType(Zdroj.GetType()) == typeof(CISEL_SEZNAM))
                {
                    // The passed object is not used here; OdeberCisel works on the indicator
                    // alone.
                    OdvozUkaz.OdeberCisel();
                }
                else
                {
                    // An unrecognised type, or a null argument (GetType throws), ends in the catch
                    // as an error box, and nothing is broadcast.
                    throw new Exception("Neznámý datový typ.");
                }
                // ZDROJE se počítá ze všech kolekcí zdrojů: okno i seznam hlavního okna si ho přečtou znovu.
                OnPropertyChanged("OdvozUkaz");
                Messenger.Default.Send(OdvozUkaz);
            }
            catch (Exception e)
            {
                string message = string.Format("Chyba:{0}{1}", Environment.NewLine, e.Message);
                MessageBox.Show(message, "Odebrat zdroj", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Přidá zdroj k odvozenému ukazateli.
        /// </summary>
        /// <param name="Zdroj">Přidávaný zdroj</param>
        internal void PridejZdroj(object Zdroj)
        {
            try
            {
                // The check comes before the type dispatch, so a locked indicator or any function
                // other than ID 1 rejects every source type.
                if (PovolitZmenu == false)
                {
                    throw new InvalidOperationException("Odvozený ukazatel je označen jako hotový nebo používá funkci jinou než Vlastní.");
                }

                // Same proxy-aware type dispatch as OdeberZdroj.
                if (ObjectContext.GetObjectType(Zdroj.GetType()) == typeof(BDBC_SLOUPCE))
                {
                    OdvozUkaz.PridejBdbcZdroj(Zdroj as BDBC_SLOUPCE);
                }
                else if (ObjectContext.GetObjectType(Zdroj.GetType()) == typeof(OU_ODVOZ_UKAZ))
                {
                    OdvozUkaz.PridejZdrojovyOdvozUkaz(Zdroj as OU_ODVOZ_UKAZ);
                }
                else if (ObjectContext.GetObjectType(Zdroj.GetType()) == typeof(BDBC_PRIMARNI_KLICE))
                {
                    OdvozUkaz.PridejBdbcPK(Zdroj as BDBC_PRIMARNI_KLICE);
                }
                else if (ObjectContext.GetObjectType(Zdroj.GetType()) == typeof(EXT_SLOUPCE))
                {
                    OdvozUkaz.PridejExt(Zdroj as EXT_SLOUPCE);
                }
                else if (ObjectContext.GetObjectType(Zdroj.GetType()) == typeof(CISEL_SEZNAM))
                {
                    // A CISEL_SEZNAM source always fails here and is reported through the catch.
                    throw new NotImplementedException("Není implementováno.");
                }
                // A type matching no branch adds nothing but still raises the notification and the
                // broadcast.
                OnPropertyChanged("OdvozUkaz");
                Messenger.Default.Send(OdvozUkaz);
            }
            catch (Exception e)
            {
                // The format places the indicator name ({2}) before the line break and the
                // exception text.
                string message = string.Format("Nelze přidat zdroj k OU {2} chyba:{0}{1}", Environment.NewLine, e.Message, OdvozUkaz.NAZEV);
                MessageBox.Show(message, "Přidej zdroj", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Vrátí RichTextBox do předescho stavu
        /// </summary>
        /// <param name="rtb"></param>
        internal void RichTextBoxZpet(object rtb)
        {
            // The direct cast throws InvalidCastException if the command parameter is not this
            // RichTextBox type.
            RichTextBox RichTextCast = (RichTextBox)rtb;
            // Undoes at most two steps, each only when an undo is still available.
            if (RichTextCast.CanUndo)
            {
                RichTextCast.Undo();
            }
            if (RichTextCast.CanUndo)
            {
                RichTextCast.Undo();
            }
        }
        #endregion
    }
}
