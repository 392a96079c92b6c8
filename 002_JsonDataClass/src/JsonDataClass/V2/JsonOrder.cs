/*
 * Order header for bound lists: JsonOrder raises PropertyChanged only from RowCheck, so changes in
 * selection can reach a bound view while the other fields stay plain data. Single and plural forms
 * sit side by side, such as OrderId with OrderIds and PalletSerial with PalletSerials.
 * JsonOrderResponse returns many orders and JsonSingleOrderResponse returns one, each with Success
 * and Message.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace JsonDataClass.V2
{
    public class JsonOrder : INotifyPropertyChanged
    {
        private bool _rowCheck = false;

        public bool RowCheck
        {
            get => _rowCheck;
            set
            {
                _rowCheck = value;
                OnPropertyChanged("RowCheck");
            }
        }
        public long OrderId { get; set; }
        /// <summary>
        /// OrderIds, OrderNos and PalletSerials are not created by any constructor, so they are
        /// null until assigned.
        /// </summary>
        public List<long> OrderIds { get; set; }
        public string OrderNo { get; set; }
        public List<string> OrderNos { get; set; }
        public JsonVehicle Vehicle { get; set; }
        public string VehicleNo { get; set; }
        public string VehicleDescription { get; set; }
        public string ReservationNo { get; set; }
        /// <summary>
        /// ReservationNos is a single string, not a list like OrderNos.
        /// </summary>
        public string ReservationNos { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public string Remark { get; set; }
        public bool IsClosed { get; set; }
        public bool IsIssued { get; set; }
        public bool IsCompleted { get; set; }
        public bool IsPosted { get; set; }
        public string FromLocation { get; set; }
        public string ToLocation { get; set; }
        public int TotalPallet { get; set; }
        public List<int> PalletSerials { get; set; }
        public int PalletSerial { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    public class JsonOrderResponse
    {
        public JsonOrderResponse()
        {
            Orders = new List<JsonOrder>();
        }
        public List<JsonOrder> Orders { get; set; }

        public bool Success { get; set; }
        public string Message { get; set; }
    }
    public class JsonSingleOrderResponse
    {
        public JsonSingleOrderResponse()
        {
            // Order is created up front, so a new response has a non-null Order unless a caller or
            // deserializer sets it to null.
            Order = new JsonOrder();
        }
        public JsonOrder Order { get; set; }

        public bool Success { get; set; }
        public string Message { get; set; }
    }
}
