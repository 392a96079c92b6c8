/*
 * Defines the item-serial data shapes that travel as JSON. They are a large serial record that
 * also works as a bindable row, a smaller stock-count record, an issuance detail, a fuller serial
 * model with status flags, a unit-of-measure pair, and scanned serials grouped under a warehouse
 * and zone. JsonItemSerial and JsonScannedSerial raise PropertyChanged from selected setters, so a
 * bound view refreshes when those values change; every other member is a plain auto-property that
 * notifies nobody. JsonItemSerial nests JsonUomModel lists and JsonScannedSerialList nests
 * JsonScannedSerial items. Under Json.NET's default member rules the private backing properties
 * are neither written nor read, so only public properties carry data.
 */
using JsonDataClass;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace JsonDataClass
{
    /// <summary>
    /// One record carries order, package, pallet, location, regrade and picking fields side by
    /// side, and any field a flow does not set keeps its default (null, 0 or false). Only IsActive,
    /// IsActive2, Qty, CountedQty, PackageCountedQty, RowCheck, AdjustedQty and BoxColor notify.
    /// Changing any other property leaves a bound view showing the old value until it re-reads the
    /// object.
    /// </summary>
    public class JsonItemSerial : INotifyPropertyChanged, IDisposable
    {
        public JsonItemSerial()
        {

        }

        public string ItemMasterCode { get; set; }
        public string ItemUomCode { get; set; }

        /// <summary>
        /// ItemMasters, ItemUoms, Images and ItemUomList start null, because no constructor creates
        /// them; code that reads them must check for null or assign a list first.
        /// </summary>
        public List<string> ItemMasters { get; set; }
        public List<string> ItemUoms { get; set; }
        public string OrderNo { get; set; }
        public string Vendor { get; set; }
        public string Description{ get; set; }
        public string SerialNo { get; set; }
        public string EpcNo { get; set; }
        public List<string> Images { get; set; }
        public bool IsPackage { get; set; }
        public bool IsPallet { get; set; }
        /// <summary>
        /// The backing store is a private auto-property rather than a field. It behaves the same
        /// inside the class, and Json.NET's default rules skip it because it is private.
        /// </summary>
        private bool _isActive { get; set; }
        public bool IsActive
        {
            get
            {
                return _isActive;
            }
            set
            {
                _isActive = value;
                // The event is raised on every assignment, even when the value does not change, so
                // setting true over true still notifies. The literal must match the property name
                // exactly, or bound views will miss the change after a rename.
                this.OnPropertyChanged("IsActive");
            }
        }
        private bool _isActive2 { get; set; }
        public bool IsActive2
        {
            get
            {
                return _isActive2;
            }
            set
            {
                _isActive2 = value;
                this.OnPropertyChanged("IsActive2");
            }
        }

        public bool HasPallet { get; set; }

        public int LineNo { get; set; }

        private decimal _qty { get; set; }
        public decimal Qty
        {
            get
            {
                return _qty;
            }
            set
            {
                _qty = value;
                this.OnPropertyChanged("Qty");
            }
        }

        /// <summary>
        /// PackageQty is nullable, so null (no package quantity given) stays distinct from 0;
        /// PackageCountedQty below is a plain int that starts at 0.
        /// </summary>
        public int? PackageQty { get; set; }
        public string PackageSerial { get; set; }

        public string WarehouseCode { get; set; }

        private decimal _countedQty { get; set; }

        public decimal CountedQty
        {
            get
            {
                return _countedQty;
            }
            set
            {
                _countedQty = value;
                this.OnPropertyChanged("CountedQty");
            }
        }

        private int _packageCountedQty { get; set; }
        public int PackageCountedQty
        {
            get
            {
                return _packageCountedQty;
            }
            set
            {
                _packageCountedQty = value;
                this.OnPropertyChanged("PackageCountedQty");
            }
        }

        public decimal Weight { get; set; }
        public string Remarks { get; set; }

        public string SuggestedLocations { get; set; }

        public string Location { get; set; }

        public string PalletSerial { get; set; }

        public string RegradedSerialNo { get; set; }
        public string RegradedItemMasterCode { get; set; }


        /// <summary>
        /// Starts false explicitly, which matches the default. RowCheck notifies, so a bound
        /// checkbox column tracks it.
        /// </summary>
        private bool _rowCheck = false;
        public bool RowCheck
        {
            get
            {
                return _rowCheck;
            }
            set
            {
                _rowCheck = value;
                this.OnPropertyChanged("RowCheck");
            }
        }

        private decimal _adjustedQty { get; set; }
        public decimal AdjustedQty
        {
            get
            {
                return _adjustedQty;
            }
            set
            {
                _adjustedQty = value;
                this.OnPropertyChanged("AdjustedQty");
            }
        }

        /// <summary>
        /// DisposeQty, DisplayQty and PickQty do not notify, unlike AdjustedQty and CountedQty, so
        /// views bound to them will not refresh when they change.
        /// </summary>
        public decimal DisposeQty { get; set; }
        public decimal DisplayQty { get; set; }

        public List<JsonUomModel> ItemUomList { get; set; }
        public decimal PickQty { get; set; }

        public bool IsSpare { get; set; }
        public string Remarks2 { get; set; }
        public long ItemSerialId { get; set; }
        public int UniqueId { get; set; }
        public long PickingSerialId { get; set; }
        public long DeliveryOrderSerialId { get; set; }
        public long DetailId { get; set; }
        public bool IsRfid { get; set; }

        public int? ItemMasterId { get; set; }
        public int? ItemUomId { get; set; }
        /// <summary>
        /// OriginalQty is nullable, so an unset original quantity reads as null rather than 0.
        /// </summary>
        public decimal? OriginalQty { get; set; }
        public long OrderId { get; set; }
        public int BinId { get; set; }
        public string Batch { get; set; }
        public string VirtualZone { get; set; }

        public long ReceivingSerialId { get; set; }

        public int WarehouseId { get; set; }

        public bool IsAdmin { get; set; }

        public bool IsDuplicate { get; set; }

        /// <summary>
        /// Starts as the string "#000000", so a new record, or a deserialized one without BoxColor,
        /// still has a value. Assigning it notifies.
        /// </summary>
        private string _boxColor = "#000000";
        public string BoxColor
        {
            get { return _boxColor; }
            set
            {
                _boxColor = value;
                this.OnPropertyChanged("BoxColor");
            }
        }

        public int ProductRecordId { get; set; }

        public string ItemCategory { get; set; }
        public string Color { get; set; }
        public string Size { get; set; }
        public string Image { get; set; }

        public DateTime? ReceivedDate { get; set; }

        public string Status { get; set; }
        public bool IsInvalid { get; set; }
        public long PickingId { get; set; }

        #region Handlers
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Passes the given name through unchanged. Callers pass string literals, and nothing
        /// checks those against real property names.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region IDisposable Support
        /// <summary>
        /// Records whether Dispose(bool) has run; once true, later calls return without doing
        /// anything.
        /// </summary>
        private bool disposedValue = false;


        /// <summary>
        /// Both branches lead only to setting disposedValue, and no data member changes, so every
        /// property stays readable after Dispose.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {

                }

                disposedValue = true;
            }
        }


        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);

        }
        #endregion
    }

    /// <summary>
    /// All of its properties are plain auto-properties. A derived class can still raise
    /// PropertyChanged through the protected virtual OnPropertyChanged, and Dispose only sets
    /// disposedValue, as in JsonItemSerial.
    /// </summary>
    public class JsonStockCountItemSerial : INotifyPropertyChanged, IDisposable
    {

        public long ItemSerialId { get; set; }

        public string SerialNo { get; set; }
        public string EpcNo { get; set; }

        public int? PackageQty { get; set; }

        public decimal Qty { get; set; }

        public decimal CountedQty { get; set; }

        public string ItemMasterCode { get; set; }
        public string ItemUomCode { get; set; }

        public bool IsPallet { get; set; }

        public string Remarks { get; set; }

        #region Handlers
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region IDisposable Support
        private bool disposedValue = false;


        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {

                }

                disposedValue = true;
            }
        }


        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);

        }
        #endregion
    }

    /// <summary>
    /// All string members default to null and IsExport defaults to false; the type does no
    /// validation.
    /// </summary>
    public class JsonMobileIssuanceDetails
    {
        public string VehicleNo { get; set; }
        public string ContainerNo { get; set; }
        public string State { get; set; }
        public string SealNo { get; set; }
        public bool IsExport { get; set; }
        public string InnerSealNo { get; set; }
    }

    /// <summary>
    /// Status is held as many independent booleans, from IsReceived through IsLoanTransit. Nothing
    /// in the type stops several of them being true at once, so readers must decide which flags to
    /// check and in what order.
    /// </summary>
    public class JsonItemSerialModel
    {
        public long ItemSerialId { get; set; }
        public int? ItemMasterId { get; set; }
        public string ItemMasterCode { get; set; }
        public int BinId { get; set; }
        public string BinCode { get; set; }
        public string WarehouseCode { get; set; }
        public int WarehouseId { get; set; }
        public string Batch { get; set; }
        public string Serial { get; set; }
        public string EncodedEpc { get; set; }
        public string RegradedSerial { get; set; }
        public int? RegradedItemMasterId { get; set; }
        public int? ItemUomId { get; set; }
        public int? Packages { get; set; }
        public decimal Qty { get; set; }
        public decimal Weight { get; set; }
        public string Remark { get; set; }
        public bool IsPallet { get; set; }
        public bool HasChild { get; set; }
        /// <summary>
        /// These ids are nullable, so null means no linked serial, while 0 would be a distinct
        /// stored value.
        /// </summary>
        public long? OriginalSerialId { get; set; }
        public long? ParentSerialId { get; set; }
        public int PrintedCount { get; set; }
        public int SplitCount { get; set; }

        /// <summary>
        /// IsActive here is a plain property, unlike the notifying IsActive on JsonItemSerial.
        /// </summary>
        public bool IsActive { get; set; }
        public int CreatedBy { get; set; }
        public DateTime? CreatedDate { get; set; }

        public int? ReceivedBy { get; set; }
        public DateTime? ReceivedDate { get; set; }

        public DateTime? RegradedDate { get; set; }
        public int? RegradedBy { get; set; }

        public bool IsReceived { get; set; }
        public bool IsQC { get; set; }
        public bool IsReserved { get; set; }
        public bool IsPicked { get; set; }
        public bool IsIssued { get; set; }

        public bool IsTransferTransit { get; set; }
        public bool IsMissing { get; set; }
        public bool IsDisposalTransit { get; set; }
        public bool IsDisposed { get; set; }
        public bool IsWriteOffTransit { get; set; }
        public bool IsWriteOff { get; set; }
        public bool IsLoanTransit { get; set; }
    }

    public class JsonUomModel
    {
        public string Code { get; set; }
        /// <summary>
        /// Multiplier is a decimal, so a fractional value such as 0.5 is stored exactly, not
        /// approximated.
        /// </summary>
        public decimal Multiplier { get; set; }
    }

    public class JsonScannedSerial : INotifyPropertyChanged
    {
        private int _qty;

        public string Serial { get; set; }
        /// <summary>
        /// Going through SetField means the setter notifies only on a real change. Setting 3 to 4
        /// raises PropertyChanged with "Qty", filled in by CallerMemberName; setting 4 to 4 raises
        /// nothing.
        /// </summary>
        public int Qty { get => _qty; set => SetField(ref _qty, value); }
        public bool IsRFID { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName supplies the calling member's name when no argument is passed. The
        /// null-conditional invoke skips the call when no handler is attached.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Returns true after storing a new value and raising the event, and false when the default
        /// equality comparer finds the values equal. For reference types, that comparer uses the
        /// type's Equals.
        /// </summary>
        protected bool SetField<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value)) return false;
            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }
    }

    /// <summary>
    /// ScannedSerialList starts null. Warehouse and VirtualZone are plain strings here, not
    /// JsonLocation objects.
    /// </summary>
    public class JsonScannedSerialList
    {
        public string Warehouse { get; set; }
        public string VirtualZone { get; set; }
        public List<JsonScannedSerial> ScannedSerialList { get; set; }
    }
} 
