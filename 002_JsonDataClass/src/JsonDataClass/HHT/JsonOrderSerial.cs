/*
 * Describes one serial entry: its ids, item and unit codes, bin, warehouse and order links,
 * measures and status flags. Most members are plain auto-properties. Nine flags instead keep their
 * value in a private auto-property that defaults to false, and raise PropertyChanged with their
 * own name on every set, so a bound view can refresh when they change. With no subscriber
 * attached, those setters only store the value.
 */
using System.ComponentModel;
using Newtonsoft.Json;

namespace JsonDataClass.HHT
{
    public class JsonOrderSerial : INotifyPropertyChanged
    {
        public ulong ItemSerialId { get; set; }
        public string Status { get; set; }
        public string Container { get; set; }
        /// <summary>
        /// Nullable, so a missing carton is null rather than 0, unlike the non-nullable ids around
        /// it.
        /// </summary>
        public long? CartonId { get; set; }
        public int ItemBrandId { get; set; }
        public ulong OrderSerialId { get; set; }
        public ulong PickingSerialId { get; set; }
        public string  Serial { get; set; }
        public string EPC { get; set; }
        public ulong ItemMasterId { get; set; }
        public ulong ItemUomId { get; set; }
        public string ItemMasterCode { get; set; }
        public string ItemUomCode { get; set; }
        /// <summary>
        /// Multiplier is kept as text, so any arithmetic with it needs parsing first. BaseQty below
        /// is unsigned and cannot go negative.
        /// </summary>
        public string Multiplier { get; set; }
        public string Batch { get; set; }
        public bool IsPallet { get; set; }
        public bool IsCompleted { get; set; }
        public bool IsApproved { get; set; }
        public bool IsRejected { get; set; }
        public ulong ParentSerialId { get; set; }
        public string ParentSerial { get; set; }
        public int PalletTypeId { get; set; }
        public bool HasChild { get; set; }
        public bool IsNew { get; set; }
        public uint BaseQty { get; set; }
        public int BinId { get; set; }
        public string BinCode { get; set; }
        public int WarehouseId { get; set; }
        public string WarehouseCode { get; set; }
        public int EntityId { get; set; }
        public string Remark { get; set; }
        public string Remark2 { get; set; }
        public float Weight { get; set; }
        public float Volume { get; set; }
        public float ShelfLife { get; set; }
        public float ShelfLifeRemaining { get; set; }
        public long DetailId { get; set; }
        public long OrderId { get; set; }
        public string OrderNo { get; set; }
        /// <summary>
        /// The backing store is itself a private auto-property initialised to false, so a new
        /// instance reads inactive without ever raising an event.
        /// </summary>
        private bool _isActive { get; set; } = false;
        public bool IsActive {
                get => _isActive;
                // No equality check comes before the notification, so assigning true twice raises
                // PropertyChanged twice.
                set { _isActive = value; OnPropertyChanged("IsActive"); }
        }

        private bool _isPicked { get; set; } = false;

        public bool IsPicked
        {
            get => _isPicked;
            set { _isPicked = value; OnPropertyChanged("IsPicked"); }
        }

        private bool _isTransferTransit { get; set; } = false;
        public bool IsTransferTransit
        {
            get => _isTransferTransit;
            set { _isTransferTransit = value; OnPropertyChanged("IsTransferTransit"); }
        }

        private bool _isIssued { get; set; } = false;

        public bool IsIssued
        {
            get => _isIssued;
            set { _isIssued = value; OnPropertyChanged("IsIssued"); }
        }

        private bool _isSold { get; set; } = false;
        public bool IsSold
        {
            get => _isSold;
            set { _isSold = value; OnPropertyChanged("IsSold"); }
        }

        private bool _isReceived { get; set; } = false;
        public bool IsReceived
        {
            get => _isReceived;
            set { _isReceived = value; OnPropertyChanged("IsReceived"); }
        }

        private bool _isMissing { get; set; } = false;
        public bool IsMissing
        {
            get => _isMissing;
            set { _isMissing = value; OnPropertyChanged("IsMissing"); }
        }

        private bool _isScan { get; set; } = false;
        public bool IsScan
        {
            get => _isScan;
            set { _isScan = value; OnPropertyChanged("IsScan"); }
        }

        private bool _isAcceptInvalid { get; set; } = false;
        public bool IsAcceptInvalid
        {
            get => _isAcceptInvalid;
            set { _isAcceptInvalid = value; OnPropertyChanged("IsAcceptInvalid"); }
        }

        /// <summary>
        /// These two flags are plain auto-properties that raise no PropertyChanged, so a bound view
        /// will not see them change.
        /// </summary>
        public bool IsVirtual { get; set; }
        public bool IsPendingAdj { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null check skips raising when nobody has subscribed, since invoking a null delegate
        /// throws NullReferenceException. Because it is virtual, a subclass can intercept every
        /// notification.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
