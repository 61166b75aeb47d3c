using DrameDex.Model;
using System.Collections.Generic;
using System.Windows;

namespace DrameDex.ViewModel.PomocnaOkna
{
    /// <summary>
    /// Výběr jednoho z otevřených odvozených ukazatelů, kterému se přiřadí zdroj.
    /// </summary>
    public partial class VyberOUWindow : Window
    {
        public VyberOUWindow(List<OU_ODVOZ_UKAZ> AktivniOU)
        {
            InitializeComponent();
            dgAktivniOU.ItemsSource = AktivniOU;
            dgAktivniOU.SelectedIndex = 0;
        }

        private void bOK_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = dgAktivniOU.SelectedItem != null;
        }
    }
}
