/*
 * Code-behind for a window that only loads its XAML; it sets no DataContext itself.
 */
using System.Windows;
using System.Windows.Controls;

namespace DrameDex.ViewModel.Knihovnik
{
    /// <summary>
    /// Interaction logic for VystupyDefiniceWindow.xaml
    /// </summary>
    public partial class VystupyDefiniceWindow : Window
    {
        public VystupyDefiniceWindow()
        {
            InitializeComponent();
        }
    }
}
