/*
 * Defines item master, item group, order and serial payload shapes, mostly as plain property bags.
 * Three classes, JsonItemOrder, JsonItemOrderMinimum and JsonItemOrderDetails, implement
 * INotifyPropertyChanged and raise PropertyChanged from selected setters, so bound views refresh
 * when those values change. Their other members raise nothing. JsonItemSerialList gathers the
 * others into a single payload holding an order detail, an item master, a single serial and serial
 * lists. Item groups nest three levels deep, and each level creates its child list empty in its
 * constructor.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Text.Json;
using Newtonsoft.Json;

namespace JsonDataClass
{
    /// <summary>
    /// Pairs a token string with its expiry. Nothing here compares ValidTill with the clock, and an
    /// unset ValidTill reads DateTime.MinValue.
    /// </summary>
    public class JsonToken
    {
        public string Token { get; set; }
        public DateTime ValidTill { get; set; }
        public JsonToken()
        {

        }
    }

    public class JsonItemList
    {
        public JsonItemList()
        {
            ItemLists = new List<JsonItem>();
        }
        public List<JsonItem> ItemLists { get; set; }
    }

    /// <summary>
    /// Flat item record with no behaviour. Quantities and prices are decimal, the three dates read
    /// DateTime.MinValue until set, and ImageBinStr keeps image data as a string rather than a byte
    /// array.
    /// </summary>
    public class JsonItem
    {
        public JsonItem()
        {
        }

        
        public string ItemCode { get; set; }
        public string UOM { get; set; }
        public long DocKey { get; set; }
        public string Description { get; set; }
        public string Desc2 { get; set; }
        public string FurtherDescription { get; set; }
        public string ItemGroup { get; set; }
        public string ItemType { get; set; }
        public decimal AssemblyCost { get; set; }
        public string LeadTime { get; set; }
        public bool StockControl { get; set; }
        public bool HasSerialNo { get; set; }
        public bool HasBatchNo { get; set; }
        public decimal DutyRate { get; set; }
        public string Taxtype { get; set; }
        public string Note { get; set; }
        public string Location { get; set; }
        public string ImageFileName { get; set; }
        public string ImageBinStr { get; set; }
        public int CostingMethod { get; set; }
        public string SalesUOM { get; set; }
        public string PurchaseUOM { get; set; }
        public string ReportUOM { get; set; }
        public DateTime LastModified { get; set; }
        public string LastModifiedUserID { get; set; }
        public DateTime CreatedTimeStamp { get; set; }
        public string CreatedUserID { get; set; }
        public bool IsActive { get; set; }
        public DateTime LastUpdate { get; set; }
        public string SNFormatName { get; set; }
        public bool IsCalcBonusPoint { get; set; }
        public decimal MarkupRatio { get; set; }
        public bool HasPromoter { get; set; }
        public string GlobalCode { get; set; }
        public string ItemBrand { get; set; }
        public string ItemModel { get; set; }
        public int LeadTimeDay { get; set; }
        public string ExternalLink { get; set; }
        public bool Discontinued { get; set; }
        public bool AutoUOMConversion { get; set; }
        public string BaseUOM { get; set; }
        public bool BackOrderControl { get; set; }
        public string PurchaseTaxType { get; set; }
        /// <summary>
        /// BalQty and BalUOMQty are two stored values. No conversion between them happens in this
        /// class.
        /// </summary>
        public decimal BalQty { get; set; }
        public decimal BalUOMQty { get; set; }
        public decimal MinQty { get; set; }
        public decimal MaxQty { get; set; }
        public decimal ReOrderLvl { get; set; }
        public decimal ReOrderQty { get; set; }
        public string Remark1 { get; set; }
        public string Remark2 { get; set; }
        public string Barcode { get; set; }
        /// <summary>
        /// AdjustedQty is stored, not computed from StockCountQty and BalQty. The two StockCount
        /// ids are plain values with no link to any other member here.
        /// </summary>
        public decimal StockCountQty { get; set; }
        public decimal AdjustedQty { get; set; }
        public long StockCountEntryId { get; set; }
        public int StockCountLocationId { get; set; }
        public int CompanyId { get; set; }
        public decimal StdSellPrice1 { get; set; }
        public decimal StdSellPrice2 { get; set; }
        public decimal MinSellPrice { get; set; }
        public decimal MaxSellPrice { get; set; }
        public string PrintTemplate { get; set; }
    }

    /// <summary>
    /// Top of a three-level group tree. A new instance starts with an empty SubGroup list, but
    /// deserialized input carrying an explicit null can still leave it null.
    /// </summary>
    public class JsonItemGrp
    {
        public JsonItemGrp()
        {
            SubGroup = new List<JsonSubItemGroup>();
        }
        public string Code { get; set; }
        public string Description { get; set; }
        public List<JsonSubItemGroup> SubGroup { get; set; }
    }

    public class JsonSubItemGroup
    {
        public JsonSubItemGroup()
        {
            SubSubGroup = new List<JsonSubSubItemGroup>();
        }
        public string Code { get; set; }
        public string Description { get; set; }
        public List<JsonSubSubItemGroup> SubSubGroup { get; set; }
    }

    /// <summary>
    /// Leaf level of the group tree, with no child list.
    /// </summary>
    public class JsonSubSubItemGroup
    {
        public JsonSubSubItemGroup()
        {

        }
        public string Code { get; set; }
        public string Description { get; set; }
    }
    
    /// <summary>
    /// The item list starts empty, so a failure response with only Success and Message set still
    /// has a usable list.
    /// </summary>
    public class JsonItemMasterListResponse
    {
        public JsonItemMasterListResponse()
        {
            ItemLists = new List<JsonItemMaster>();
        }
        public bool Success { get; set; }
        public string Message { get; set; }
        public List<JsonItemMaster> ItemLists { get; set; }
    }

    /// <summary>
    /// Unlike JsonItem, LastUpdated is a string here. Active and IsActive are separate members that
    /// nothing keeps equal. IsFA is a nullable bool, so it has three states: null, true and false.
    /// </summary>
    public class JsonItemMaster
    {
        public JsonItemMaster()
        {

        }
        public string Group { get; set; }
        public string ItemMasterCode { get; set; }
        public string Description { get; set; }
        public string PartNo { get; set; }
        public string Barcode { get; set; }
        public bool StockControl { get; set; }
        public bool Active { get; set; }
        public string UOM { get; set; }
        public decimal BalQty { get; set; }
        public decimal BalUOMQty { get; set; }
        public decimal MinQty { get; set; }
        public decimal MaxQty { get; set; }
        public decimal ReOrderLvl { get; set; }
        public decimal ReOrderQty { get; set; }
        public string LastUpdated { get; set; }
        public string LastUpdatedUser { get; set; }
        public string ItemUomCode { get; set; }
        public int SkuBarocdeMapId { get; set; }
        public int ItemMasterId { get; set; }
        public bool IsRfid { get; set; }
        public bool IsActive { get; set; }
        public bool? IsFA { get; set; }

        public string Image { get; set; }
    }

    public class JsonItemOrderList
    {
        public JsonItemOrderList()
        {
            OrderLists = new List<JsonItemOrder>();
        }
        public List<JsonItemOrder> OrderLists { get; set; }
    }

    /// <summary>
    /// Only RowCheck notifies, and it raises PropertyChanged on every assignment, even when the
    /// value is unchanged. A bound view sees no change to the other, plain properties.
    /// </summary>
    public class JsonItemOrder : INotifyPropertyChanged
    {
        /// <summary>
        /// Writing this field directly changes RowCheck without raising the notification.
        /// </summary>
        private bool _rowCheck = false;
        public JsonItemOrder()
        {
            OrderDetails = new List<JsonItemOrderDetails>();
        }

        public bool RowCheck
        {
            get { return _rowCheck; }
            set { _rowCheck = value; OnPropertyChanged("RowCheck"); }
        }

        public string OrderNo { get; set; }
        public string DOrderNo { get; set; }
        public string Location { get; set; }
        public string Description { get; set; }
        public string OrderDetail { get; set; }
        public string Remark { get; set; }
        public string SupplierCode { get; set; }
        public string OrderBy { get; set; }
        public DateTime DeliveryDate { get; set; }
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// Order-level quantities are ints, while the detail quantities in JsonItemOrderDetails are
        /// decimal. Nothing here sums details into these totals, and RemainingQty is not derived
        /// from OrderQty and ReceivedQty.
        /// </summary>
        public int SkuQty { get; set; }
        public int OrderQty { get; set; }
        public int GeneratedQty { get; set; }
        public int PrintedQty { get; set; }
        public int ReceivedQty { get; set; }
        public int RemainingQty { get; set; }
        public bool IsCompleted { get; set; }
        public decimal TotalAmtRMB { get; set; }
        public decimal TotalLandedCost { get; set; }
        public int TotalGenerated { get; set; }
        public int TotalPrinted { get; set; }
        public bool IsClosed { get; set; }
        public bool IsPosted { get; set; }
        /// <summary>
        /// PostedDate and ClosedDate are nullable and default to null. They are kept apart from
        /// IsPosted and IsClosed, so setting one does not change the other.
        /// </summary>
        public DateTime? PostedDate { get; set; }
        public DateTime? ClosedDate { get; set; }
        public string WarehouseCode { get; set; }
        public List<JsonItemOrderDetails> OrderDetails { get; set; }

        public string ReservationNo { get; set; }
        public string FromLocation { get; set; }
        public string ToLocation { get; set; }
        public string Entity { get; set; }
        public long OrderId { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged only when at least one handler is attached; with no subscribers
        /// the call does nothing. Each setter passes its own name as a string literal, so renaming
        /// a property without updating its literal stops bound views from refreshing.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Links a delivery order number to an order number. Each detail line carries its own serial
    /// list.
    /// </summary>
    public class JsonSqlDeliveryOrder
    {
        public JsonSqlDeliveryOrder()
        {
            OrderDetails = new List<JsonSqlDeliveryOrderDetails>();
        }

        public string DeliveryOrderNo { get; set; }
        public string OrderNo { get; set; }
        public List<JsonSqlDeliveryOrderDetails> OrderDetails { get; set; }
    }

    /// <summary>
    /// Each detail starts with an empty SerialList. PendingQty is an int and is not reduced by the
    /// serials' Qty values in this class.
    /// </summary>
    public class JsonSqlDeliveryOrderDetails
    {
        public JsonSqlDeliveryOrderDetails()
        {
            SerialList = new List<JsonSqlDeliveryOrderSerial>();
        }
        public long DetailId { get; set; }
        public int DetailKey { get; set; }
        public int PendingQty { get; set; }
        public List<JsonSqlDeliveryOrderSerial> SerialList { get; set; }
    }

    public class JsonSqlDeliveryOrderSerial
    {
        public long ItemSerialId { get; set; }
        public string SupplierSerial { get; set; }
        public int Qty { get; set; }
       
    }

    /// <summary>
    /// IsSelected and Background raise PropertyChanged on each set, so a view bound to them updates
    /// when either changes. OrderNo is plain and does not notify.
    /// </summary>
    public class JsonItemOrderMinimum : INotifyPropertyChanged
    {
        private bool _isSelected = false;
        /// <summary>
        /// Background starts as this literal until a caller assigns another value. Writing the
        /// field directly bypasses the notification.
        /// </summary>
        private string _background = "#303030";
        public string OrderNo { get; set; }

        public bool IsSelected
        {
            get { return _isSelected; }
            set { _isSelected = value; OnPropertyChanged("IsSelected"); }
        }
        public string Background
        {
            get { return _background; }
            set { _background = value; OnPropertyChanged("Background"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Notifying members here are those with explicit backing stores. GeneratedQty, PrintedQty,
    /// RemainingQty, DiscrepancyQty and the other auto-properties raise nothing, so a bound view
    /// does not see changes to them.
    /// </summary>
    public class JsonItemOrderDetails : INotifyPropertyChanged
    {

        private decimal _orderQty;
        private decimal _receivedQty;
        private decimal _pickedQty;
        private decimal _displayQty;
        private decimal _displayPickedQty;
        private bool _rowCheck = false;
        private string _boxColor = "#000000";

        /// <summary>
        /// Only SuggestedSerials is created. SkuMapList stays null until assigned.
        /// </summary>
        public JsonItemOrderDetails()
        {
            SuggestedSerials = new List<JsonItemSerial>();
        }

        public long OrderId { get; set; }
        public List<string> SkuMapList { get; set; }
        public long PickingId { get; set; }
        public bool RowCheck
        {
            get { return _rowCheck; }
            set { _rowCheck = value; OnPropertyChanged("RowCheck"); }
        }
        public string OrderNo { get; set; }
        public string Location { get; set; }
        public string Description { get; set; }
        public string ItemMasterCode { get; set; }
        public string ItemUomCode { get; set; }
        public string OrderDetail { get; set; }
        public string Remark { get; set; }
        public string SupplierCode { get; set; }
        public string OrderBy { get; set; }
        public DateTime DeliveryDate { get; set; }
        public DateTime OrderDate { get; set; }
        /// <summary>
        /// This public auto-property holds Qty's value. Assigning it directly changes what Qty
        /// returns without raising the Qty notification.
        /// </summary>
        public decimal _qty { get; set; }
        public decimal Qty
        {
            get { return _qty; }
            set { _qty = value; OnPropertyChanged("Qty"); }
        }
        public int SkuQty { get; set; }
        public decimal OrderQty
        {
            get { return _orderQty; }
            set { _orderQty = value; OnPropertyChanged("OrderQty"); }
        }
        public decimal GeneratedQty { get; set; }
        public decimal PrintedQty { get; set; }
        public decimal ReceivedQty
        {
            get { return _receivedQty; }
            set { _receivedQty = value; OnPropertyChanged("ReceivedQty"); }
        }
        public decimal PickedQty
        {
            get { return _pickedQty; }
            set { _pickedQty = value; OnPropertyChanged("PickedQty"); }
        }
        /// <summary>
        /// RemainingQty and DiscrepancyQty are stored, not computed. For example, OrderQty 10 and
        /// ReceivedQty 4 leave RemainingQty at 0 unless a caller sets it to 6.
        /// </summary>
        public decimal RemainingQty { get; set; }
        public decimal DiscrepancyQty { get; set; }
        public int LineNo { get; set; }
        public string BoxColor
        {
            get { return _boxColor; }
            set { _boxColor = value; OnPropertyChanged("BoxColor"); }
        }
        public List<JsonItemSerial> SuggestedSerials { get; set; }
        public bool IsCompleted { get; set; }
        public bool IsInvalid { get; set; }
        public bool IsExcess { get; set; }
        public string CartonType { get; set; }
        /// <summary>
        /// QtyPerCtn is null and Multiplier is 0 until set. Nothing in this class combines them
        /// with Qty or DisplayQty.
        /// </summary>
        public decimal? QtyPerCtn { get; set; }
        public decimal Multiplier { get; set; }
        /// <summary>
        /// DisplayQty and DisplayPickedQty are separate from Qty and PickedQty and are not
        /// recalculated when those change.
        /// </summary>
        public decimal DisplayQty
        {
            get { return _displayQty; }
            set { _displayQty = value; OnPropertyChanged("DisplayQty"); }
        }
        public decimal DisplayPickedQty
        {
            get { return _displayPickedQty; }
            set { _displayPickedQty = value; OnPropertyChanged("DisplayPickedQty"); }
        }
        public long DetailId { get; set; }
        public int? ItemMasterId { get; set; }
        public int? ItemUomId { get; set; }
        public string CtnNo { get; set; }
        /// <summary>
        /// Private store behind IsRfid. A null value passes through IsRfid unchanged as a third
        /// state.
        /// </summary>
        private bool? _isRfid { get; set; }
        public bool? IsRfid
        {
            get { return _isRfid; }
            set { _isRfid = value; OnPropertyChanged("IsRfid"); }
        }

        public bool? IsFA { get; set; }
        public string Batch{ get; set; }
        public long? ProductRecordId { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    public class JsonItemSerialList
    {
        /// <summary>
        /// Creates ItemSerialList, WrongSerialList and an IssuanceDetail instance, and sets Serial
        /// to null. OrderNos, DetailIds and Details are not created, so they stay null until
        /// assigned.
        /// </summary>
        public JsonItemSerialList()
        {
            ItemSerialList = new List<JsonItemSerial>();
            Serial = null;
            IssuanceDetail = new JsonMobileIssuanceDetails();
            WrongSerialList = new List<JsonItemSerial>();
        }
        /// <summary>
        /// The four JsonLocation members start null and are independent. Nothing here relates a
        /// SubWarehouse to its Warehouse or to the destination pair.
        /// </summary>
        public JsonLocation Warehouse { get; set; }
        public JsonLocation DestinationLocation { get; set; }
        public JsonLocation SubWarehouse { get; set; }
        public JsonLocation DestinationSubWarehouse { get; set; }
        public string SubmissionId { get; set; }
        public string BinCode { get; set; }
        public string OrderNo { get; set; }
        public List<string> OrderNos { get; set; }
        /// <summary>
        /// DetailIds and Details are both List&lt;long&gt; held separately. Filling one does not
        /// fill the other.
        /// </summary>
        public List<long> DetailIds { get; set; }
        public string Remark { get; set; }
        public JsonItemOrderDetails ReceivingDetail { get; set; }
        public JsonItemMaster Master { get; set; }
        public string Serial { get; set; }
        /// <summary>
        /// These five operation bools are independent with no check that only one is set, so the
        /// object allows any combination, including all true.
        /// </summary>
        public bool IsPalletize { get; set; }
        public bool IsDepalletize { get; set; }
        public bool IsParentSplit { get; set; }
        public bool IsChildSplit { get; set; }
        public bool IsPairing { get; set; }
        /// <summary>
        /// ItemSerial, the Serial string and the two serial lists are separate members. Filling one
        /// does not fill another.
        /// </summary>
        public JsonItemSerial ItemSerial { get; set; }
        /// <summary>
        /// Qty, LabelQty and TotalSerials are stored values. None is derived from the number of
        /// entries in ItemSerialList.
        /// </summary>
        public decimal Qty { get; set; }
        public int LabelQty { get; set; }
        public string Reason { get; set; }
        public string StockCountType { get; set; }
        public JsonMobileIssuanceDetails IssuanceDetail { get; set; }
        public List<JsonItemSerial> WrongSerialList { get; set; }
        public List<JsonItemSerial> ItemSerialList { get; set; }
        public bool IsReturn { get; set; }
        public string Image { get; set; }
        public string Signature { get; set; }
        public bool IsPicking { get; set; }
        public JsonUomModel SelectedUOM { get; set; }
        public string PairingSerial { get; set; }
        public int BinId { get; set; }
        public long OrderId { get; set; }
        public List<long> Details { get; set; }
        public bool IsSerial { get; set; }
        public JsonType Type { get; set; }
        public bool IsNewAttempt { get; set; }
        public bool IsReceiving { get; set; }
        public int TotalSerials { get; set; }
        public bool IsManual { get; set; }
    }
}
