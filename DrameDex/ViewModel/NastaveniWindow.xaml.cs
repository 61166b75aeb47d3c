/*
 * Code-behind for a dialog window whose only logic is the OK button: clicking it sets DialogResult
 * to true, which ShowDialog returns to the caller, then closes.
 */
using System.Windows;
using System.Windows.Controls;

namespace DrameDex.ViewModel
{
    /// <summary>
    /// Interaction logic for NastaveniWindow.xaml
    /// </summary>
    public partial class NastaveniWindow : Window
    {
        public NastaveniWindow()
        {
            InitializeComponent();
        }

        private void bOK_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
            this.Close();
        }
    }
}
