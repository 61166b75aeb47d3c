/*
 * Wraps one BDBC_POPISY record as a bindable MetaData property, raising change notification
 * through ViewModelBase when it is replaced.
 */
using DrameDex.Model;
using System.Windows;

namespace DrameDex.ViewModel
{
    public class MetaDataViewModel : ViewModelBase
    {
        #region Private toky
        private BDBC_POPISY _metaData;
        #endregion

        #region Veřejné toky
        public BDBC_POPISY MetaData
        {
            get
            {
                return _metaData;
            }

            set
            {
                // The notification is raised only when the new value differs by !=, so assigning
                // the same object again notifies no bindings.
                if (_metaData != value)
                {
                    _metaData = value;
                    OnPropertyChanged("MetaData");
                }
            }
        }
        #endregion

        #region Konstruktory
        public MetaDataViewModel() : base()
        {

        }
        #endregion
    }
}
