/*
 * WPF code-behind for a user control whose layout comes from its paired XAML; the Loaded handler
 * has an empty body.
 */
namespace DrameDex.ViewModel {
    
    
    /// <summary>
    /// MetaDataWindow
    /// </summary>
    public partial class MetaDataWindow : System.Windows.Controls.UserControl {
        
        public MetaDataWindow() {
            // Builds the XAML-declared elements; named elements stay null until this call runs.
            InitializeComponent();
        }
        
        private void UserControl_Loaded(object sender, System.Windows.RoutedEventArgs e) {
        }
    }
}
