using System.Windows;

namespace DrameDex.ViewModel.PomocnaOkna
{
    /// <summary>
    /// Zadání hodnoty parametru funkce (konstanta, nebo ignorování sloupce).
    /// </summary>
    public partial class NastavHodnotuWindow : Window
    {
        public NastavHodnotuWindow()
        {
            InitializeComponent();
        }

        private void bOK_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
