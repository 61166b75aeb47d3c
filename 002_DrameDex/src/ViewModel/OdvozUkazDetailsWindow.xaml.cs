using DrameDex.Model;
using System.Windows.Controls;

namespace DrameDex.ViewModel
{
    public partial class OdvozUkazDetailsWindow : UserControl
    {
        public OdvozUkazDetailsWindow(OU_ODVOZ_UKAZ OdvozUkaz)
        {
            InitializeComponent();
            DataContext = new OdvozUkazDetailsViewModel(OdvozUkaz);
        }
    }
}
