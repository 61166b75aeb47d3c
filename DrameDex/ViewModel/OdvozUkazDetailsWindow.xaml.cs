/*
 * User control showing one derived indicator through OdvozUkazDetailsViewModel. A double-click on
 * a category row opens its recoding dialog, owned by the enclosing window.
 */
using DrameDex.Model;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace DrameDex.ViewModel
{
    public partial class OdvozUkazDetailsWindow : UserControl
    {
        public OdvozUkazDetailsWindow(OU_ODVOZ_UKAZ OdvozUkaz)
        {
            InitializeComponent();
            DataContext = new OdvozUkazDetailsViewModel(OdvozUkaz);
        }

        /// <summary>
        /// Dvojklik na kategorii otevře okno jejího překódování; po zavření se sloupec Překódování
        /// řádku přečte znovu.
        /// </summary>
        private void dgKategorie_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            OU_CATEGORY kategorie = (sender as DataGridRow).Item as OU_CATEGORY;
            if (kategorie != null)
            {
                new PrekodovaniWindow(kategorie) { Owner = Window.GetWindow(this) }.ShowDialog();
                // Once the modal dialog closes, the row's Překódování text is re-read from the
                // category so that changes made in the dialog appear.
                BindingOperations.GetBindingExpression(dgcPrekodovani.GetCellContent((DataGridRow)sender), TextBlock.TextProperty).UpdateTarget();
            }
        }
    }
}
