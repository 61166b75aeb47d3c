using DrameDex.Model;
using DrameDex.Properties;
using DrameDex.ServicesDramedex;
using DrameDex.ViewModel.IporterWizzard;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;

namespace DrameDex.ViewModel
{
    /// <summary>
    /// VM hlavního okna: seznamy tabulek, odvozených ukazatelů a zdrojů období z nastavení.
    /// </summary>
    public class MainViewModel : ViewModelBase
    {
        private bool _isBusy;
        private ULOHA_METOD_OBDOBI _obdobiMetod;
        private ObservableCollection<OU_TAB> _tabulky;
        private ObservableCollection<OU_ODVOZ_UKAZ> _odvozUkazy;
        private ObservableCollection<BDBC_SLOUPCE> _metaData;
        private ObservableCollection<EXT_SLOUPCE> _externiZdroje;
        private ObservableCollection<object> _zdroje;

        /// <summary>
        /// Žádost o otevření okna; sender určuje okno (OU_ODVOZ_UKAZ, OU_TAB, seznam chyb).
        /// </summary>
        public event EventHandler OtvritNoveOkno;

        /// <summary>
        /// Žádost o zavření okna; sender určuje okno, null zavře všechna.
        /// </summary>
        public event EventHandler ZavritOkno;

        public ObservableRangeCollection<ValidacniChyba> ValidacniChyby
        {
            get { return Validace.ValidacniChyby; }
        }

        public ObservableCollection<OU_TAB> Tabulky
        {
            get { return _tabulky; }
            set { _tabulky = value; OnPropertyChanged("Tabulky"); }
        }

        public ObservableCollection<OU_ODVOZ_UKAZ> OdvozUkazy
        {
            get { return _odvozUkazy; }
            set { _odvozUkazy = value; OnPropertyChanged("OdvozUkazy"); }
        }

        /// <summary>
        /// Sloupce terénního období; dvojklik zobrazí jejich metadata.
        /// </summary>
        public ObservableCollection<BDBC_SLOUPCE> MetaData
        {
            get { return _metaData; }
            set { _metaData = value; OnPropertyChanged("MetaData"); }
        }

        public ObservableCollection<EXT_SLOUPCE> ExterniZdroje
        {
            get { return _externiZdroje; }
            set { _externiZdroje = value; OnPropertyChanged("ExterniZdroje"); }
        }

        /// <summary>
        /// Sloupce a primární klíče terénního období, přiřaditelné jako zdroj.
        /// </summary>
        public ObservableCollection<object> Zdroje
        {
            get { return _zdroje; }
            set { _zdroje = value; OnPropertyChanged("Zdroje"); }
        }

        public bool IsBusy
        {
            get { return _isBusy; }
            set { if (_isBusy != value) { _isBusy = value; OnPropertyChanged("IsBusy"); } }
        }

        public MainViewModel()
        {
            if (DesignerProperties.GetIsInDesignMode(new DependencyObject())) return;

            // Nové chyby ve prázdném seznamu otevřou okno chyb.
            int pocetChyb = 0;
            ValidacniChyby.CollectionChanged += (s, e) =>
            {
                if (pocetChyb == 0 && ValidacniChyby.Count > 0) OtvritNoveOkno?.Invoke(ValidacniChyby, EventArgs.Empty);
                pocetChyb = ValidacniChyby.Count;
            };
            ImporterViewModel.Instance.ImportExtZdroje += (s, e) => NactiExterniZdroje();

            IsBusy = true;
            try
            {
                _obdobiMetod = DBContext.Instance.Entity.ULOHA_METOD_OBDOBI.Find(Settings.Default.IdMetodObdobi);
                ULOHA_OBDOBI obdobiTeren = DBContext.Instance.Entity.ULOHA_OBDOBI.Find(Settings.Default.IdTerenUlohaObd);
                if (_obdobiMetod != null)
                {
                    Tabulky = _obdobiMetod.OU_TAB;
                    NactiOdvozUkazy();
                    // Seznam ukazatelů se čte znovu, když se změní tabulky období nebo zdroje ukazatele.
                    Tabulky.CollectionChanged += (s, e) => NactiOdvozUkazy();
                    Messenger.Default.Register<OU_ODVOZ_UKAZ>(this, ou => NactiOdvozUkazy());
                }
                if (obdobiTeren != null)
                {
                    MetaData = obdobiTeren.Sloupce;
                    Zdroje = new ObservableCollection<object>(MetaData.Cast<object>().Concat(obdobiTeren.PrimKliceKolekce));
                }
                NactiExterniZdroje();
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// VsechnyOdvozUkaz sestaví seznam při každém čtení; řádky seznamu se tím vytvoří znovu.
        /// </summary>
        private void NactiOdvozUkazy()
        {
            OdvozUkazy = _obdobiMetod.VsechnyOdvozUkaz;
        }

        private void NactiExterniZdroje()
        {
            ExterniZdroje = new ObservableCollection<EXT_SLOUPCE>(DBContext.Instance.Entity.EXT_SLOUPCE);
        }
    }
}
