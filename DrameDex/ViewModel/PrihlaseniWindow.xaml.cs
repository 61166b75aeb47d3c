using System.Windows;

namespace DrameDex.ViewModel
{
    /// <summary>
    /// Dotaz na uživatele a heslo do DB.
    /// </summary>
    public partial class PrihlaseniWindow : Window
    {
        public PrihlaseniWindow(string PrihlasJm)
        {
            InitializeComponent();
            tbPrihlasJm.Text = PrihlasJm;
            pbHeslo.Focus();
        }

        private void bOK_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
