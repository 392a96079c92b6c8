/*
 * Order line model for data binding: JsonDetail implements INotifyPropertyChanged so that views
 * bound to the quantity fields, RowCheck, IsRfid and BoxColor can refresh. Each of those setters
 * stores the value in its backing field and then calls OnPropertyChanged with the property name.
 * The other properties are plain auto-properties and raise no event. JsonDetailResponse carries a
 * list of these lines with Success, an HTTP status code and a Message.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace JsonDataClass.V2
{
    public class JsonDetail : INotifyPropertyChanged
    {
        private decimal _orderQty;
        private decimal _displayQty;
        private decimal _generatedQty;
        private decimal _receivedQty;
        private decimal _pickedQty;
        private decimal _discrepancyQty;
        private decimal _displayPickedQty;
        private decimal _remainingQty;
        /// <summary>
        /// This is nullable, so IsRfid can be true, false or unset.
        /// </summary>
        public bool? _isRfid;
        private bool _rowCheck = false;
        /// <summary>
        /// BoxColor starts as the text "#000000" until a setter changes it.
        /// </summary>
        private string _boxColor = "#000000";

        public bool RowCheck
        {
            get => _rowCheck;
            // The event fires on every set, even when the new value equals the old one.
            set
            {
                _rowCheck = value;
                OnPropertyChanged("RowCheck");
            }
        }
        public long DetailId { get; set; }
        /// <summary>
        /// Multiplier and the other auto-properties change without notice, so a bound view is not
        /// told when they do.
        /// </summary>
        public decimal Multiplier { get; set; }
        public decimal OrderQty
        {
            get => _orderQty;
            set
            {
                _orderQty = value;
                OnPropertyChanged("OrderQty");
            }
        }
        public decimal DisplayQty
        {
            get => _displayQty;
            set
            {
                _displayQty = value;
                OnPropertyChanged("DisplayQty");
            }
        }
        public decimal GeneratedQty
        {
            get => _generatedQty;
            set
            {
                _generatedQty = value;
                OnPropertyChanged("GeneratedQty");
            }
        }
        public decimal ReceivedQty
        {
            get => _receivedQty;
            set
            {
                _receivedQty = value;
                OnPropertyChanged("ReceivedQty");
            }
        }
        public decimal PickedQty
        {
            get => _pickedQty;
            set
            {
                _pickedQty = value;
                OnPropertyChanged("PickedQty");
            }
        }
        public decimal DiscrepancyQty
        {
            get => _discrepancyQty;
            set
            {
                _discrepancyQty = value;
                OnPropertyChanged("DiscrepancyQty");
            }
        }
        public decimal DisplayPickedQty
        {
            get => _displayPickedQty;
            set
            {
                _displayPickedQty = value;
                OnPropertyChanged("DisplayPickedQty");
            }
        }
        /// <summary>
        /// RemainingQty is stored as given, and nothing here derives it from OrderQty, PickedQty or
        /// the other quantities.
        /// </summary>
        public decimal RemainingQty {
            get => _remainingQty;
            set
            {
                _remainingQty = value;
                OnPropertyChanged("RemainingQty");
            }
        }
        public string Description { get; set; }
        public string ItemMasterCode { get; set; }
        public string ItemUomCode { get; set; }
        public string CtnNo { get; set; }
        public string Remark { get; set; }
        public int LineNo { get; set; }
        public int ItemMasterId { get; set; }
        public int ItemUomId { get; set; }
        public bool? IsRfid { 
            get => _isRfid;
            set
            {
                _isRfid = value;
                OnPropertyChanged("IsRfid");
            }
        }
        public bool? IsFA { get; set; }
        public bool IsInvalid { get; set; }
        public bool IsExcess { get; set; }
        public string BoxColor
        {
            get => _boxColor;
            set
            {
                _boxColor = value;
                OnPropertyChanged("BoxColor");
            }
        }
        public decimal RemainingGenerated { get; set; }
        public long OrderId { get; set; }
        public string Batch { get; set; }
        public List<string> SkuMapList { get; set; }

        public System.DateTime UpdatedDate { get; set; }
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged for the named property only when at least one handler is
        /// attached; with none, the call does nothing.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                // The sender is this line, so a handler shared by many rows can tell which row
                // changed.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Starts SkuMapList empty so callers can add mappings without a null check.
        /// </summary>
        public JsonDetail()
        {
            SkuMapList = new List<string>();
        }
    }

    public class JsonDetailResponse
    {
        public JsonDetailResponse()
        {
            Details = new List<JsonDetail>();
        }
        public List<JsonDetail> Details { get; set; }
        public bool Success { get; set; }
        /// <summary>
        /// StatusCode is an HttpStatusCode enum and stays 0 until it is set, which matches no
        /// standard status.
        /// </summary>
        public System.Net.HttpStatusCode StatusCode { get; set; }
        public string Message { get; set; }
    }
}
