/*
 * Backs the details view of one OU_TAB: it tracks whether the table may still be edited and
 * handles its primary keys and deletion. Edits are allowed only while no OU_ODVOZ_UKAZ is
 * attached, and that state is recomputed whenever that collection changes. NastavitPK copies the
 * ordered keys of the selected BDBCTABULKY into new OU_PRIMARNI_KLICE rows and then generates the
 * key SQL. SmazatPK removes those keys again, and SmazatTabulku deletes the whole table after
 * confirmation. Each command catches its own errors and reports them in a message box.
 */
using GalaSoft.MvvmLight.CommandWpf;
using DrameDex.Model;
using DrameDex.ServicesDramedex;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Collections.Specialized;
using System.Windows.Data;
using DrameDex.Properties;

namespace DrameDex.ViewModel
{
    public class TabulkaDetailsViewModel : ViewModelBase
    {
        OU_TAB _tabulka;
        public OU_TAB Tabulka
        {
            get { return _tabulka; }
            set 
            {
                if (_tabulka != value)
                {
                    _tabulka = value;
                    OnPropertyChanged("Tabulka");
                }
            }
        }

        ICollectionView _prirazeneOU;
        /// <summary>
        /// View over the table's OU_ODVOZ_UKAZ collection for display.
        /// </summary>
        public ICollectionView PrirazeneOU
        {
            get { return _prirazeneOU; }
            set
            {
                if (_prirazeneOU != value)
                {
                    _prirazeneOU = value;
                    OnPropertyChanged("PrirazeneOU");
                }
            }
        }

        ULOHA_OBDOBI _obdobiTeren;
        /// <summary>
        /// Loaded once in the constructor from the id in application settings; nothing else in this
        /// class reads it.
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

        BDBCTABULKY _tabTeren;
        /// <summary>
        /// Source table whose keys NastavitPK copies; it starts as the table's current BDBCTABULKY
        /// link.
        /// </summary>
        public BDBCTABULKY TabTeren
        {
            get { return _tabTeren; }
            set
            {
                if (_tabTeren != value)
                {
                    _tabTeren = value;
                    OnPropertyChanged("TabTeren");
                }
            }
        }

        bool _povolitUpravy;
        /// <summary>
        /// True while the table has no OU_ODVOZ_UKAZ attached.
        /// </summary>
        public bool PovolitUpravy
        {
            get { return _povolitUpravy; }
            set
            {
                if (_povolitUpravy != value)
                {
                    _povolitUpravy = value;
                    OnPropertyChanged("PovolitUpravy");
                }
            }
        }

        public RelayCommand NastavitPKCommand { get; private set; }
        public RelayCommand SmazatPKCommand { get; private set;}
        public RelayCommand GenerujSQLCommand { get; private set; }
        public RelayCommand SmazatTabulkuCommand { get; private set;}

        public TabulkaDetailsViewModel(OU_TAB VybranaTabulka)
        {
            // Runs outside design mode only; in the designer Tabulka stays null and just the
            // commands are created.
            if (!System.ComponentModel.DesignerProperties.GetIsInDesignMode(new DependencyObject()))
            {
                Tabulka = VybranaTabulka;
                // Keeps PovolitUpravy current as indicators are added or removed later.
                Tabulka.OU_ODVOZ_UKAZ.CollectionChanged += OU_ODVOZ_UKAZ_CollectionChanged;
                PovolitUpravy = Tabulka.OU_ODVOZ_UKAZ == null || Tabulka.OU_ODVOZ_UKAZ.Count == 0;
                ObdobiTeren = DBContext.Instance.Entity.ULOHA_OBDOBI.Find(Settings.Default.IdTerenUlohaObd);
                TabTeren = Tabulka.BDBCTABULKY;

                //without that data wasnt ordered
                Tabulka.OU_PRIMARNI_KLICE = new ObservableCollection<OU_PRIMARNI_KLICE>(Tabulka.OU_PRIMARNI_KLICE.OrderBy(p => p.PORADI));
                // ListCollectionView follows the live collection's change notifications, so later
                // additions and removals appear without rebuilding the view.
                PrirazeneOU = new ListCollectionView(Tabulka.OU_ODVOZ_UKAZ);
            }
            NastavitPKCommand = new RelayCommand(() => NastavitPK());
            SmazatPKCommand = new RelayCommand(() => SmazatPK());
            GenerujSQLCommand = new RelayCommand(() => GenerujSQL());
            SmazatTabulkuCommand = new RelayCommand(() => SmazatTabulku());
        }

        private void OU_ODVOZ_UKAZ_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // A sender of any other type casts to null and turns edits back on.
            ObservableCollection<OU_ODVOZ_UKAZ> PrirazeneOU = sender as ObservableCollection<OU_ODVOZ_UKAZ>;
            
            PovolitUpravy = PrirazeneOU == null || PrirazeneOU.Count == 0;
        }

        /// <summary>
        /// On failure the table gets SQL_VLASTNI_KOD set to true before the error is shown; the
        /// finally block raises a Tabulka change either way, so bound fields refresh.
        /// </summary>
        internal void GenerujSQL()
        {
            try
            {
                Tabulka.GenerujSQLZalozeniPK();
            }
            catch (Exception ex)
            {
                Tabulka.SQL_VLASTNI_KOD = true;
                string message = String.Format("Chyba generování sql:{0}{1}", Environment.NewLine, ex.Message);
                MessageBox.Show(message, "SQL založení primárních klíčů", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                OnPropertyChanged("Tabulka");
            }
        }

        internal void NastavitPK()
        {
            try
            {
                // All three preconditions must hold: no existing keys, no attached indicators and
                // a selected source table.
                if (Tabulka.OU_PRIMARNI_KLICE.Any())
                {
                    throw new Exception("Tabulka již primární klíče obsahuje.");
                }

                if (Tabulka.OU_ODVOZ_UKAZ.Any())
                {
                    throw new Exception("Tabulka obsahuje odvozené ukazatele.");
                }

                if (TabTeren == null)
                {
                    throw new Exception("Nebyla vybrána tabulka.");
                }

                // Copied in PORADI order: keys with PORADI 2 and 1 are created as 1 then 2, each
                // passing its JMENO and PORADI with the table to VlozNovyPK.
                var TerPK = TabTeren.BDBC_PRIMARNI_KLICE.OrderBy(p => p.PORADI);

                // The link is set before the keys are created, so it stays even if a later step
                // throws.
                Tabulka.BDBCTABULKY = TabTeren;

                foreach (BDBC_PRIMARNI_KLICE p in TerPK)
                {
                    OU_PRIMARNI_KLICE novy = new OU_PRIMARNI_KLICE();
                    novy.VlozNovyPK(p.JMENO, p.PORADI, Tabulka);
                }

                // GenerujSQL catches its own errors, so a SQL failure leaves the copied keys in
                // place and is reported there rather than in this method's handler.
                GenerujSQL();
            }
            catch (Exception ex)
            {
                string message = String.Format("Chyba nastavení primárních klíčů:{0}{1}", Environment.NewLine, ex.Message);
                MessageBox.Show(message, "Nastavení primárního klíče", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
        }

        internal void SmazatPK()
        {
            try
            {
                if (Tabulka.OU_ODVOZ_UKAZ.Any())
                {
                    throw new Exception("Tabulka obsahuje odvozené ukazatele.");
                }

                // Always removes the first key; the loop ends only if removing it from the context
                // also drops it from Tabulka.OU_PRIMARNI_KLICE.
                while (Tabulka.OU_PRIMARNI_KLICE.Count > 0)
                {
                     DBContext.Instance.Entity.OU_PRIMARNI_KLICE.Remove(Tabulka.OU_PRIMARNI_KLICE[0]);
                     // The BDBCTABULKY link is cleared only when at least one key was present.
                     Tabulka.BDBCTABULKY = null;
                }

                // The generated SQL is cleared and a Tabulka change raised so the view drops it.
                Tabulka.SQL_GENEROVANI_PK = null;
                OnPropertyChanged("Tabulka");
            }
            catch (Exception ex)
            {
                string message = String.Format("Chyba nastavení primárních klíčů:{0}{1}", Environment.NewLine, ex.Message);
                MessageBox.Show(message, "Nastavení primárního klíče", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
        }

        internal void SmazatTabulku()
        {
            try
            {
                // Any answer other than Yes returns with nothing changed.
                var vysledek = MessageBox.Show("Opravdu si přejete smazat tabulku? Budou ztracena veškerá data i odvozené ukazatele, které obsahuje.", "Smazat tabulku", MessageBoxButton.YesNo, MessageBoxImage.Warning);

                if (vysledek != MessageBoxResult.Yes)
                {
                    return;
                }

                if(Tabulka == null)
                {
                    throw new Exception("Neznámý typ.");
                }

                // The table's window is closed before the entity is removed; if the main window is
                // not a MainWindow the call throws, the error is shown and nothing is removed.
                var MainWindow = Application.Current.MainWindow as MainWindow;
                MainWindow.ZavriTabulkaOkno(Tabulka);

                DBContext.Instance.Entity.OU_TAB.Remove(Tabulka);
            }
            catch (Exception ex)
            {
                string message = String.Format("Chyba při mazání tabulky:{0}{1}", Environment.NewLine, ex.Message);
                MessageBox.Show(message, "Smazat tabulku", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
        }
    }
}
