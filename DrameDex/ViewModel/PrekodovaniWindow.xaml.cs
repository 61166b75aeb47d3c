/*
 * Code-behind for a window that edits one category's rules: the window gets a new
 * PrekodovaniViewModel for the passed OU_CATEGORY as its DataContext.
 */
using GalaSoft.MvvmLight.Messaging;
using System.Windows;
using System.Windows.Controls;
using DrameDex.Model;

namespace DrameDex.ViewModel
{
    /// <summary>
    /// Interaction logic for PrekodovaniWindow.xaml
    /// </summary>
    public partial class PrekodovaniWindow : Window
    {
        public PrekodovaniWindow(OU_CATEGORY Kategorie)
        {
            InitializeComponent();

            this.DataContext = new PrekodovaniViewModel(Kategorie);
        }

        /// <summary>
        /// OK only closes the window; rules were already inserted or removed by the view model's
        /// commands.
        /// </summary>
        private void bOK_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
