/*
 * Holds a serial's text, EPC and attempt count and implements INotifyPropertyChanged. Its setters
 * never call OnPropertyChanged, so the event fires only if a subclass invokes it.
 */
using System.ComponentModel;

namespace JsonDataClass.HHT
{
    public class JsonStockTakeSerial : INotifyPropertyChanged
    {
        public string Serial { get; set; }
        public string EPC { get; set; }
        public int Attempt { get; set; }
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
