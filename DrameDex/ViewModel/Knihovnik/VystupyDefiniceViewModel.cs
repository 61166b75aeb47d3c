/*
 * View model for building an Oracle view from the OU_ODVOZ_UKAZ items marked with Vyber in the
 * ULOHA_METOD_OBDOBI whose key comes from settings. VytvorVystup checks the selection and the view
 * name and requires every source table to share one set of primary key columns. It then lets the
 * user reorder the items in a dialog, gives each table a letter alias and hands everything to
 * Services.VytvorOraView. OznacVseVybrane sets or clears Vyber on all items through the
 * collection's default view.
 */
using GalaSoft.MvvmLight.CommandWpf;
using DrameDex.Model;
using DrameDex.Properties;
using DrameDex.ServicesDramedex;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace DrameDex.ViewModel.Knihovnik
{
    public class VystupyDefiniceViewModel : ViewModelBase
    {
        #region Fileds & Properties

        public List<OU_ODVOZ_UKAZ> VybraneOU { get; set; }

        private ULOHA_METOD_OBDOBI _obdobiMetod;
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
        private bool _euVystup;
        public bool EuVystup
        {
            get { return _euVystup; }
            set
            {
                if (_euVystup != value)
                {
                    _euVystup = value;
                    OnPropertyChanged("EuVystup");
                }
            }
        }
        private string _nazevView;
        public string NazevView
        {
            get { return _nazevView; }
            set
            {
                if (_nazevView != value)
                {
                    _nazevView = value;
                    OnPropertyChanged("NazevView");
                }
            }
        }
        #endregion

        #region Relay Commands

        public RelayCommand VytvorVystupCommand { get; private set; }
        public RelayCommand<CheckBox> OznacVseVybraneCommand { get; private set; }

        #endregion
        public VystupyDefiniceViewModel()
        {
            if (System.ComponentModel.DesignerProperties.GetIsInDesignMode(new DependencyObject())) return;

            VytvorVystupCommand = new RelayCommand(() => { VytvorVystup(); });
            OznacVseVybraneCommand = new RelayCommand<CheckBox>(o => { OznacVseVybrane(o); });
            VybraneOU = new List<OU_ODVOZ_UKAZ>();
            // DbSet.Find checks entities already tracked by the shared context before querying the
            // database.
            ObdobiMetod = DBContext.Instance.Entity.ULOHA_METOD_OBDOBI.Find(Settings.Default.IdMetodObdobi);

            // Default name. VytvorVystup accepts it only if it matches the period's table prefix
            // rules.
            NazevView = "ZP161_OU_doplnit_V";
        }
        internal void VytvorVystup()
        {
            try
            {
                // The selection reaches the reorder dialog already sorted by GENERACE, then by
                // PORADI_VYPOCTU.
                List<OU_ODVOZ_UKAZ> vybOU =
                    ObdobiMetod.VsechnyOdvozUkaz.Where(o => o.Vyber)
                        .OrderBy(o => o.GENERACE)
                        .ThenBy(o => o.PORADI_VYPOCTU)
                        .ToList();
                if (vybOU.Count <= 0) throw new InvalidOperationException("Nebyly vybrány žádné odvozené ukazatele.");
                // The name must start with the period's prefix followed by "_" and end with "_V".
                // Both checks ignore case.
                if (NazevView == null ||
                    (!NazevView.StartsWith(Validace.PrefixJmenaTabulky(ObdobiMetod) + "_", StringComparison.CurrentCultureIgnoreCase)) ||
                    (!NazevView.EndsWith("_V", StringComparison.CurrentCultureIgnoreCase)))
                    throw new FormatException(
                        string.Format("Jméno výstupu musí začínate prefixem {0} a končit \"_V\"",
                            Validace.PrefixJmenaTabulky(ObdobiMetod)));

                // kontrola konvence oracle na jména objektů
                string invalidOraNameErrMes = Validace.JmenaKonvenceOracle(NazevView);
                // A null result means the name passed the Oracle naming checks. Otherwise the
                // result is the error text.
                if (invalidOraNameErrMes != null)
                {
                    throw new FormatException(invalidOraNameErrMes);
                }

                // Each source table appears once, however many selected items come from it.
                List<OU_TAB> tabulky = vybOU.Select(o => o.OU_TAB).Distinct().ToList();
                if (EuVystup)
                {
                    if (vybOU.Any(o => string.IsNullOrEmpty(o.NAZEV_EU)))
                        throw new
                            InvalidOperationException(
                                "Některý z vybrané odvozené ukazatelů neobsahují EU název, který je nutný pro EU výstup.");
                }
                // Each table's key column names are sorted and comma-joined, so key order does not
                // matter. Tables keyed (ROK, ICO) and (ICO, ROK) both give "ICO,ROK" and count as
                // one key set.
                List<string> klíče =
                    tabulky.Select(
                        t => string.Join(",", t.OU_PRIMARNI_KLICE.OrderBy(p => p.JMENO).Select(p => p.JMENO).ToList()))
                        .Distinct()
                        .ToList();

                if (klíče.Count() != 1)
                {
                    throw new
                        InvalidOperationException(
                            "Vybrané odvozené ukazatele nejsou z tabulek se stejnými primárními klíči");
                }


                // setřídění dle pořadí výpočtu
                VystupyDefinicePoradiWindow dlg = new VystupyDefinicePoradiWindow(vybOU);
                // ShowDialog returns a nullable bool. Both false and null (window closed) count as
                // a cancel.
                if (dlg.ShowDialog() != true)
                    throw new InvalidOperationException("Akce byla zrušena.");
                // The dialog's list replaces the selection, so the user's order is the one the
                // view is built in.
                vybOU = dlg.VybraneOU;

                char[] alpha = "ABCDEFGHIJKLMNOPQRSTUVWXYZ".ToCharArray();
                // Tables get letters by their position in tabulky: the first is A, the second B,
                // and so on.
                Dictionary<char, OU_TAB> aliasOvaneTab = tabulky.ToDictionary(t => alpha[tabulky.IndexOf(t)], t => t);
                Services.VytvorOraView(NazevView, vybOU, EuVystup, aliasOvaneTab, klíče[0], ObdobiMetod);
                MessageBox.Show(string.Format("Vytvoření view s názvem {0} proběho úspěšně.", NazevView),
                    "Vytvoření Ora View", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
            catch (Exception ex)
            {
                string message = string.Format("Nelze vytvořit výstup.{0}{0}Chyba: {1}", Environment.NewLine, ex.Message);
                MessageBox.Show(message, "Vytvoření Ora View", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        internal void OznacVseVybrane(CheckBox cbOznacVse)
        {
            // Enumerating the default view visits only the items that pass its current filter, so
            // hidden items keep their Vyber value.
            ICollectionView dataView = CollectionViewSource.GetDefaultView(ObdobiMetod.VsechnyOdvozUkaz);

            // IsChecked is a nullable bool. In the indeterminate state neither branch runs, but
            // the view is still refreshed.
            if (cbOznacVse.IsChecked == true)
            {
                foreach (OU_ODVOZ_UKAZ odvozUkazatel in dataView)
                {
                    odvozUkazatel.Vyber = true;
                }
            }
            else if (cbOznacVse.IsChecked == false)
            {
                foreach (OU_ODVOZ_UKAZ odvozUkazatel in dataView)
                {
                    odvozUkazatel.Vyber = false;
                }
            }
            // Refresh rebuilds the view so rows bound to it show the new Vyber values.
            dataView.Refresh();
        }
    }
}
