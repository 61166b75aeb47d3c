using System.ComponentModel;

namespace DrameDex.ViewModel
{
    /// <summary>
    /// Společný základ view modelů: hlásí změnu property bindingům.
    /// </summary>
    public class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
