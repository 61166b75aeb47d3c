/*
 * User control showing one OU_TAB table, with a TabulkaDetailsViewModel for it as data context.
 */
using DrameDex.Model;
using System.Windows.Controls;

namespace DrameDex.ViewModel
{
    public partial class TabulkaDetailsWindow : UserControl
    {
        public TabulkaDetailsWindow(OU_TAB Tabulka)
        {
            InitializeComponent();
            DataContext = new TabulkaDetailsViewModel(Tabulka);
        }
    }
}
