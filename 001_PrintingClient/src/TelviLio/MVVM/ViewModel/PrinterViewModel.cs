/*
 * Bindable holder for printer names. Replacing the whole collection raises PropertyChanged for
 * Printers, while additions and removals inside it are reported by ObservableCollection itself.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace TelviLio.MVVM.ViewModel
{
    public class PrinterViewModel : INotifyPropertyChanged
    {
        private ObservableCollection<string> _printers;

        public ObservableCollection<string> Printers
        {
            get { return _printers; }
            set
            {
                _printers = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Printers"));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
