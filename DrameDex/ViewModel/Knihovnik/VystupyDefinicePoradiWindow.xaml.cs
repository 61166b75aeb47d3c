/*
 * Dialog for ordering the chosen derived indicators. The caller's list is copied into an
 * observable collection bound to the grid. The up and down buttons move the selected row one
 * place, and VybraneOU returns the final order after OK.
 */
using DrameDex.Model;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

namespace DrameDex.ViewModel.Knihovnik
{
    /// <summary>
    /// Určení pořadí vybraných odvozených ukazatelů ve výstupním view.
    /// </summary>
    public partial class VystupyDefinicePoradiWindow : Window
    {
        private readonly ObservableCollection<OU_ODVOZ_UKAZ> _poradi;

        public VystupyDefinicePoradiWindow(List<OU_ODVOZ_UKAZ> VybraneOdvozUkazy)
        {
            InitializeComponent();
            _poradi = new ObservableCollection<OU_ODVOZ_UKAZ>(VybraneOdvozUkazy);
            dgPoradi.ItemsSource = _poradi;
        }

        /// <summary>
        /// Vybrané odvozené ukazatele v pořadí, které určil uživatel.
        /// </summary>
        public List<OU_ODVOZ_UKAZ> VybraneOU
        {
            get { return _poradi.ToList(); }
        }

        private void Posun(int Smer)
        {
            int i = dgPoradi.SelectedIndex;
            // Nothing happens with no selection (index -1) or past either end. For example, moving
            // row 0 up gives -1 and is ignored; otherwise the row moves and stays selected.
            if (i < 0 || i + Smer < 0 || i + Smer >= _poradi.Count) return;
            _poradi.Move(i, i + Smer);
            dgPoradi.SelectedIndex = i + Smer;
        }

        private void bNahoru_Click(object sender, RoutedEventArgs e)
        {
            Posun(-1);
        }

        private void bDolu_Click(object sender, RoutedEventArgs e)
        {
            Posun(1);
        }

        private void bOK_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
