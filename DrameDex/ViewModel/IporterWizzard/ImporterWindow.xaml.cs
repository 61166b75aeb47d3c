using Krypt;
using DrameDex.ServicesDramedex;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace DrameDex.ViewModel.IporterWizzard
{
    /// <summary>
    /// Interaction logic for ImporterWindow.xaml
    /// </summary>
    public partial class ImporterWindow : Window
    {
        public ImporterWindow()
        {
            InitializeComponent();
            // The window binds to the shared singleton, so state stays across reopenings.
            this.DataContext = ImporterViewModel.Instance;
        }

        

        /// <summary>
        /// Pushing the other date again makes the paired from/to validation run once more when only
        /// one date changes.
        /// </summary>
        private void dpPlatnostOd_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // Validace nefunguje korektně když nedojde ke změně platnosti do. To je divné protoše ta sdilí prvý bínding context.
            if (dpPlatnostDo != null)
                dpPlatnostDo.GetBindingExpression(DatePicker.SelectedDateProperty).UpdateSource();

        }

        private void dpPlatnostDo_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // Validace nefunguje korektně když nedojde ke změně platnosti do. To je divné protoše ta sdilí prvý bínding context.
            if (dpPlatnostOd != null)
                dpPlatnostOd.GetBindingExpression(DatePicker.SelectedDateProperty).UpdateSource();
        }

        /// <summary>
        /// Closing is blocked while a load or import is running.
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            if (ImporterViewModel.Instance.IsBusy)
            {
                e.Cancel = true;
                return;
            }

            // A loaded but not imported table is removed from the context with its columns, so a
            // later SaveChanges will not write them.
            var extTabulka = (this.DataContext as ImporterViewModel).ExtTabulka;
            if (extTabulka != null)
            {
                DBContext.Instance.Entity.EXT_SLOUPCE.RemoveRange(extTabulka.EXT_SLOUPCE);
                DBContext.Instance.Entity.EXT_TABULKY.Remove(extTabulka);
                (this.DataContext as ImporterViewModel).ExtTabulka = null;
            }
        }
    }
}
