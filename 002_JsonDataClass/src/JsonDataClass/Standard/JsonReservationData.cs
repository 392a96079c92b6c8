/*
 * Data shapes for reservation, picking, serial query and receiving operations. Input shapes wrap a
 * list of per-order entries, often each holding its own item lines, and mark mandatory members
 * with DataAnnotations [Required]. Listing shapes pair a Success flag and a Message with rows of
 * view data. Reservation and picking rows nest detail rows, and picking details nest serial rows
 * in turn. Most wrapper constructors seed their lists with empty lists, so a new object can be
 * filled with Add right away. The classes hold no logic and need no call order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace JsonDataClass.Standard
{
    /// <summary>
    /// Batch of reservation orders to cancel. Each entry names an order by RefNo, with Warehouse
    /// and Entity optional.
    /// </summary>
    public class JsonCancelReservationOrder
    {
        public JsonCancelReservationOrder()
        {
            CancelReservationOrders = new List<CancelReservationOrderFormat>();
        }
        /// <summary>
        /// [Required] only rejects a null list and accepts an empty one. Because the constructor
        /// sets an empty list, this check fails only if the list is explicitly set to null.
        /// </summary>
        [Required]
        public List<CancelReservationOrderFormat> CancelReservationOrders { get; set; }
    }
    public class CancelReservationOrderFormat
    {
        /// <summary>
        /// [Required] on a string rejects null, empty and whitespace-only values by default, so
        /// RefNo must hold visible text.
        /// </summary>
        [Required]
        public string RefNo { get; set; }
        public string Warehouse { get; set; }
        public string Entity { get; set; }
    }

    /// <summary>
    /// Result envelope for reservation queries: Success and Message report the outcome, and
    /// ReservationListing holds the rows, empty rather than null by default.
    /// </summary>
    public class JsonReservationListing
    {
        public JsonReservationListing()
        {
            ReservationListing = new List<ReservationViewFormat>();
        }
        public bool Success { get; set; }
        public string Message { get; set; }
        public List<ReservationViewFormat> ReservationListing { get; set; }
    }
    /// <summary>
    /// One reservation order with its status flags and a who/when pair for each step. The dates are
    /// plain strings, so their format is whatever the code filling them writes.
    /// </summary>
    public class ReservationViewFormat
    {
        public ReservationViewFormat()
        {
            ReservationDetailsListing = new List<ReservationDetailsViewFormat>();
        }
        public string RefNo { get; set; }
        public string Remarks { get; set; }
        public string Customer { get; set; }
        public string Warehouse { get; set; }
        public string DocType { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// The Is* flags are independent booleans, and nothing in this class keeps them consistent
        /// with each other or with the matching By/Date strings.
        /// </summary>
        public bool IsReserved { get; set; }
        public bool IsPicked { get; set; }
        public bool IsIssuedDO { get; set; }
        public bool IsIssued { get; set; }
        public bool IsClosed { get; set; }
        public bool IsCancelled { get; set; }
        public string CreatedBy { get; set; }
        public string CreatedDate { get; set; }
        public string UpdatedBy { get; set; }
        public string UpdatedDate { get; set; }
        public string PickedBy { get; set; }
        public string PickedDate { get; set; }
        public string IssuedDOBy { get; set; }
        public string IssuedDODate { get; set; }
        public string IssuedBy { get; set; }
        public string IssuedDate { get; set; }
        public string ClosedBy { get; set; }
        public string ClosedDate { get; set; }
        public string CancelledBy { get; set; }
        public string CancelledDate { get; set; }
        public List<ReservationDetailsViewFormat> ReservationDetailsListing { get; set; }
        public string DestinationWarehouse { get; set; }
    }

    /// <summary>
    /// One item line of a reservation. The empty constructor does not set SupplierSerial or
    /// UnpostedSerial, so both stay null until assigned and readers must null-check them.
    /// </summary>
    public class ReservationDetailsViewFormat
    {
        public ReservationDetailsViewFormat()
        {

        }
        public int LineNo { get; set; }
        public string ItemMaster { get; set; }
        public string ItemUOM { get; set; }
        /// <summary>
        /// Quantity and the per-stage quantities are decimals that default to 0. No relation
        /// between them is enforced here, for example ReservedQuantity staying within Quantity.
        /// </summary>
        public decimal Quantity { get; set; }
        public decimal ReservedQuantity { get; set; }
        public decimal PickedQuantity { get; set; }
        public decimal IssuedDOQuantity { get; set; }
        public decimal IssuedQuantity { get; set; }
        public bool IsActive { get; set; }
        public string CreatedBy { get; set; }
        public string CreatedDate { get; set; }
        public string UpdatedBy { get; set; }
        public string UpdatedDate { get; set; }
        public string DeactivateBy { get; set; }
        public string DeactivateDate { get; set; }
        public List<string> SupplierSerial { get; set; }
        public List<string> UnpostedSerial { get; set; }
        public decimal UnpostedQty { get; set; }

    }

    /// <summary>
    /// Batch of picking orders to create.
    /// </summary>
    public class JsonPickingOrder
    {
        public JsonPickingOrder()
        {
            PickingOrders = new List<PickingOrderFormat>();
        }
        [Required]
        public List<PickingOrderFormat> PickingOrders { get; set; }
    }
    /// <summary>
    /// A picking order with its own PickingOrderRefNo, linked to a reservation by
    /// ReservationOrderRefNo, plus its item lines.
    /// </summary>
    public class PickingOrderFormat
    {
        public PickingOrderFormat()
        {
            PickingDetails = new List<PickingDetailFormat>();
        }
        [Required]
        public string PickingOrderRefNo { get; set; }
        [Required]
        public string ReservationOrderRefNo { get; set; }
        public string Remarks { get; set; }
        /// <summary>
        /// The list starts empty, so [Required] passes even with no lines; callers that need lines
        /// have to check Count.
        /// </summary>
        [Required]
        public List<PickingDetailFormat> PickingDetails { get; set; }
    }
    public class PickingDetailFormat
    {
        [Required]
        public string ItemMaster { get; set; }
        [Required]
        public string ItemUOM { get; set; }
        /// <summary>
        /// [Required] on a decimal is always satisfied because a decimal is never null, so an
        /// omitted or zero quantity arrives as 0 and is not rejected by this attribute.
        /// </summary>
        [Required]
        public decimal Quantity { get; set; }
    }

    /// <summary>
    /// Batch of picking orders to close, each named only by RefNo.
    /// </summary>
    public class JsonPickingClose
    {
        public JsonPickingClose()
        {
            ClosePickingOrders = new List<ClosePickingOrderFormat>();
        }
        [Required]
        public List<ClosePickingOrderFormat> ClosePickingOrders { get; set; }
    }

    public class ClosePickingOrderFormat
    {
        [Required]
        public string RefNo { get; set; }
    }

    /// <summary>
    /// Batch of picking orders to cancel, each named only by RefNo, in the same shape as the close
    /// request.
    /// </summary>
    public class JsonPickingCancel
    {
        public JsonPickingCancel()
        {
            CancelPickingOrders = new List<CancelPickingOrderFormat>();
        }
        [Required]
        public List<CancelPickingOrderFormat> CancelPickingOrders { get; set; }
    }

    public class CancelPickingOrderFormat
    {
        [Required]
        public string RefNo { get; set; }
    }

    /// <summary>
    /// Request to cancel specific lines. Each CancelLineFormat names a picking order by RefNo and
    /// lists its lines by item master and UOM rather than by line number.
    /// </summary>
    public class JsonPickingCancelLine
    {
        public JsonPickingCancelLine()
        {
            CancelLine = new List<CancelLineFormat>();
        }
        [Required]
        public List<CancelLineFormat> CancelLine { get; set; }
    }

    public class CancelLineFormat
    {
        public CancelLineFormat()
        {
            CancelLineItem = new List<CancelLineItemFormat>();
        }
        [Required]
        public string RefNo { get; set; }
        [Required]
        public List<CancelLineItemFormat> CancelLineItem { get; set; }
    }

    public class CancelLineItemFormat
    {
        [Required]
        public string ItemMaster { get; set; }
        [Required]
        public string ItemUOM { get; set; }
    }

    /// <summary>
    /// Request to unpick serials, giving a list of Serial strings for each picking order RefNo.
    /// </summary>
    public class JsonPickingUnpickSerial
    {
        public JsonPickingUnpickSerial()
        {
            UnpickSerial = new List<UnpickSerialFormat>();
        }
        [Required]
        public List<UnpickSerialFormat> UnpickSerial { get; set; }
    }

    public class UnpickSerialFormat
    {
        public UnpickSerialFormat()
        {
            UnpickSerialList = new List<UnpickSerialListingFormat>();
        }
        [Required]
        public string RefNo { get; set; }
        [Required]
        public List<UnpickSerialListingFormat> UnpickSerialList { get; set; }
    }

    public class UnpickSerialListingFormat
    {
        [Required]
        public string Serial { get; set; }
    }

    /// <summary>
    /// Same two-level shape as the unpick request, with the serials for each order RefNo carried
    /// under GenerateSerial.
    /// </summary>
    public class JsonPickingGenerateSerial
    {
        public JsonPickingGenerateSerial()
        {
            GenerateSerial = new List<GenerateSerialFormat>();
        }
        [Required]
        public List<GenerateSerialFormat> GenerateSerial { get; set; }
    }

    public class GenerateSerialFormat
    {
        public GenerateSerialFormat()
        {
            GenerateSerialList = new List<GenerateSerialListingFormat>();
        }
        [Required]
        public string RefNo { get; set; }
        [Required]
        public List<GenerateSerialListingFormat> GenerateSerialList { get; set; }
    }

    public class GenerateSerialListingFormat
    {
        [Required]
        public string Serial { get; set; }
    }

    /// <summary>
    /// Batch of single-line picking detail changes. Each entry carries the picking order, the item,
    /// the quantity and a Type value of PickingOrderDetailType.
    /// </summary>
    public class JsonPickingDetailsUpdate
    {
        public JsonPickingDetailsUpdate()
        {
            PickingOrdersDetailsUpdates = new List<UpdatePickingOrderDetailsFormat>();
        }
        [Required]
        public List<UpdatePickingOrderDetailsFormat> PickingOrdersDetailsUpdates { get; set; }
    }

    public class UpdatePickingOrderDetailsFormat
    {
        [Required]
        public string PickingRefNo { get; set; }

        /// <summary>
        /// Unlike the other members, ReservationRefNo has no [Required], so it may be null or
        /// empty.
        /// </summary>
        public string ReservationRefNo { get; set; }

        [Required]
        public PickingOrderDetailType Type { get; set; }
        [Required]
        public string ItemMaster { get; set; }
        [Required]
        public string ItemUOM { get; set; }
        /// <summary>
        /// As in PickingDetailFormat, [Required] does not reject a quantity of 0 here.
        /// </summary>
        [Required]
        public decimal Quantity { get; set; }
    }
    /// <summary>
    /// Result envelope for picking queries. PickingListing is empty rather than null by default.
    /// </summary>
    public class JsonPickingListing
    {
        public JsonPickingListing()
        {
            PickingListing = new List<PickingViewFormat>();
        }
        public bool Success { get; set; }
        public string Message { get; set; }
        public List<PickingViewFormat> PickingListing { get; set; }
    }

    /// <summary>
    /// One picking order with its own RefNo and the reservation RefNo, status flags, a who/when
    /// string pair for each step, and nested detail rows.
    /// </summary>
    public class PickingViewFormat
    {
        public PickingViewFormat()
        {
            PickingDetailsListing = new List<PickingDetailsViewFormat>();
        }
        public string PickingRefNo { get; set; }
        public string ReservationRefNo { get; set; }
        public string Remarks { get; set; }
        public string Warehouse { get; set; }
        public bool IsActive { get; set; }
        public bool IsPicked { get; set; }
        public bool IsIssuedDO { get; set; }
        public bool IsIssued { get; set; }
        public bool IsClosed { get; set; }
        public bool IsCancelled { get; set; }
        public string CreatedBy { get; set; }
        public string CreatedDate { get; set; }
        public string UpdatedBy { get; set; }
        public string UpdatedDate { get; set; }
        public string PickedBy { get; set; }
        public string PickedDate { get; set; }
        public string IssuedDOBy { get; set; }
        public string IssuedDODate { get; set; }
        public string IssuedBy { get; set; }
        public string IssuedDate { get; set; }
        public string ClosedBy { get; set; }
        public string ClosedDate { get; set; }
        public string CancelledBy { get; set; }
        public string CancelledDate { get; set; }
        public List <PickingDetailsViewFormat> PickingDetailsListing { get; set; }
        public string DestinationWarehouse { get; set; }
    }

    /// <summary>
    /// One item line of a picking order. Its serial rows start as an empty list from the
    /// constructor.
    /// </summary>
    public class PickingDetailsViewFormat
    {
        public PickingDetailsViewFormat()
        {
            PickingSerialsListing = new List<PickingSerialsViewFormat>();
        }
        public string ItemMaster { get; set; }
        public string ItemUOM { get; set; }
        public decimal Quantity { get; set; }
        public decimal PickedQuantity { get; set; }
        public decimal IssuedDOQuantity { get; set; }
        public decimal IssuedQuantity { get; set; }
        public bool IsActive { get; set; }
        public string CreatedBy { get; set; }
        public string CreatedDate { get; set; }
        public string UpdatedBy { get; set; }
        public string UpdatedDate { get; set; }
        public string DeactivateBy { get; set; }
        public string DeactivateDate { get; set; }
        public List<PickingSerialsViewFormat> PickingSerialsListing { get; set; }
    }
    /// <summary>
    /// One serial under a picking line, with its own Quantity, stage flags and who/when strings.
    /// IsPacked has no matching By/Date pair.
    /// </summary>
    public class PickingSerialsViewFormat
    {
        public string Serial { get; set; }
        public decimal Quantity { get; set; }
        public bool IsActive { get; set; }
        public bool IsPicked { get; set; }
        public bool IsPacked { get; set; }
        public bool IsIssuedDO { get; set; }
        public bool IsIssued { get; set; }
        public string CreatedBy { get; set; }
        public string CreatedDate { get; set; }
        public string PickedBy { get; set; }
        public string PickedDate { get; set; }
        public string IssuedDOBy { get; set; }
        public string IssuedDODate { get; set; }
        public string IssuedBy { get; set; }
        public string IssuedDate { get; set; }
        public string DeactivateBy { get; set; }
        public string DeactivateDate { get; set; }
    }

    /// <summary>
    /// Serial lookup request: a list of identifier strings, each wrapped in JsonQueryFormat. Member
    /// names are lower-case, unlike the rest of the file.
    /// </summary>
    public class JsonQuerySerial
    {
        public JsonQuerySerial()
        {
            listing = new List<JsonQueryFormat>();
        }
        public List<JsonQueryFormat> listing { get; set; }
    }

    /// <summary>
    /// Serial lookup result with success, message and rows of JsonQuerySerialFormat. The listing
    /// starts empty.
    /// </summary>
    public class JsonQuerySerialResp
    {
        public JsonQuerySerialResp()
        {
            listing = new List<JsonQuerySerialFormat>();
        }
        public bool success { get; set; }
        public string message { get; set; }
        public List<JsonQuerySerialFormat> listing { get; set; }
    }
    public class JsonQueryFormat
    {
        public string identifier { get; set; }
    }
    /// <summary>
    /// Serial state row. qty is an int, so it cannot express the fractional amounts that the
    /// decimal Quantity members elsewhere allow. The is* flags are separate booleans with nothing
    /// tying them together.
    /// </summary>
    public class JsonQuerySerialFormat
    {
        public string serial { get; set; }
        public string epc { get; set; }
        public string sku { get; set; }
        public string uom { get; set; }
        public int qty { get; set; }
        public bool isActive { get; set; }
        public bool isReceived { get; set; }
        public bool isPicked { get; set; }
        public bool isIssued { get; set; }
        public bool isTransferTransit { get; set; }
        public bool isSold { get; set; }
        public bool isMissing { get; set; }
        public bool isDisposalTransit { get; set; }
        public bool isDisposed { get; set; }
    }
    /// <summary>
    /// Batch of receiving orders to create, each with header fields and its item lines.
    /// </summary>
    public class JsonReceiving
    {
        public JsonReceiving()
        {
            Orders = new List<ReceivingCreateOrderFormat>();
        }
        [Required]
        public List<ReceivingCreateOrderFormat> Orders { get; set; }
    }

    /// <summary>
    /// Batch of detail additions. Each entry identifies an order by EntityCode, WarehouseCode and
    /// RefNo and lists the lines to add.
    /// </summary>
    public class JsonReceivingDetailsCreate
    {
        public JsonReceivingDetailsCreate()
        {
            Orders = new List<CreateReceivingDetailFormat>();
        }

        [Required]
        public List<CreateReceivingDetailFormat> Orders { get; set; }
    }

    /// <summary>
    /// Batch of receiving header updates.
    /// </summary>
    public class JsonReceivingUpdate
    {
        public JsonReceivingUpdate()
        {
            Orders = new List<ReceivingUpdateOrderFormat>();
        }
        [Required]
        public List<ReceivingUpdateOrderFormat> Orders { get; set; }
    }

    /// <summary>
    /// Batch of receiving detail updates, grouped by order.
    /// </summary>
    public class JsonReceivingDetailsUpdate
    {
        public JsonReceivingDetailsUpdate()
        {
            Orders = new List<UpdateReceivingDetailFormat>();
        }
        [Required]
        public List<UpdateReceivingDetailFormat> Orders { get; set; }
    }

    /// <summary>
    /// Result envelope for receiving queries with two lists that both start empty: Orders, whose
    /// rows carry their own Details, and a separate top-level Details list.
    /// </summary>
    public class JsonReceivingListing
    {
        public JsonReceivingListing()
        {
            Orders = new List<ReceivingViewFormat>();
            Details = new List<ReceivingDetailViewFormat>();
        }
        public bool Success { get; set; }
        public string Message { get; set; }
        public List<ReceivingViewFormat> Orders { get; set; }
        public List<ReceivingDetailViewFormat> Details { get; set; }
    }

    /// <summary>
    /// Header of a new receiving order. Only EntityCode, WarehouseCode and DocType are [Required],
    /// so RefNo, Remark and VendorCode may be null.
    /// </summary>
    public class ReceivingCreateOrderFormat
    {
        public ReceivingCreateOrderFormat()
        {
            Details = new List<ReceivingDetailFormat>();
        }
        public string RefNo { get; set; }
        public string Remark { get; set; }
        public string VendorCode { get; set; }
        [Required]
        public string EntityCode { get; set; }
        [Required]
        public string WarehouseCode { get; set; }
        [Required]
        public ReceivingDocType DocType { get; set; }
        /// <summary>
        /// Type is a separate member of the DocType type, distinct from the DocType property above,
        /// and has no [Required].
        /// </summary>
        public DocType Type { get; set; }
        /// <summary>
        /// IsCancelled is a string, not a bool, so it holds free text rather than a flag.
        /// </summary>
        public string IsCancelled { get; set; }
        /// <summary>
        /// Details has no [Required] here, unlike on CreateReceivingDetailFormat, but still starts
        /// as an empty list from the constructor.
        /// </summary>
        public List<ReceivingDetailFormat> Details { get; set; }
    }

    public class ReceivingDetailFormat
    {
        [Required]
        public string ItemMasterCode { get; set; }
        [Required]
        public decimal Quantity { get; set; }
        [Required]
        public string ItemUomCode { get; set; }
        public string Batch { get; set; }
        /// <summary>
        /// IntegrationKey is an int and reads as 0 when not supplied.
        /// </summary>
        public int IntegrationKey { get; set; }
    }

    /// <summary>
    /// Adds lines to a receiving order identified by EntityCode, WarehouseCode and RefNo. All three
    /// are [Required] here, whereas RefNo is optional on ReceivingCreateOrderFormat.
    /// </summary>
    public class CreateReceivingDetailFormat
    {
        public CreateReceivingDetailFormat()
        {
            Details = new List<ReceivingDetailFormat>();
        }
        [Required]
        public string EntityCode { get; set; }
        [Required]
        public string WarehouseCode { get; set; }
        [Required]
        public string RefNo { get; set; }
        [Required]
        public List<ReceivingDetailFormat> Details { get; set; }
    }
    /// <summary>
    /// Header update keyed by OrderNo. Only OrderNo and UpdateType are [Required], and the other
    /// fields can be left null.
    /// </summary>
    public class ReceivingUpdateOrderFormat
    {
        [Required]
        public string OrderNo { get; set; }
        public string RefNo { get; set; }
        public string Remark { get; set; }
        public string VendorCode { get; set; }
        public string EntityCode { get; set; }
        public string WarehouseCode { get; set; }
        /// <summary>
        /// DocType is nullable here, so an update can leave it unset as null, whereas the create
        /// shape always carries a value.
        /// </summary>
        public ReceivingDocType? DocType { get; set; }
        [Required]
        public UpdateType UpdateType { get; set; }
    }
    /// <summary>
    /// One line change inside a detail update, each line carrying its own UpdateType.
    /// </summary>
    public class ReceivingUpdateDetailFormat
    {
        [Required]
        public string ItemMasterCode { get; set; }
        [Required]
        public decimal Quantity { get; set; }
        [Required]
        public string ItemUomCode { get; set; }
        [Required]
        public UpdateType UpdateType { get; set; }
    }

    /// <summary>
    /// Detail update for one order: the order key of EntityCode, WarehouseCode and RefNo plus the
    /// line changes. Details starts empty.
    /// </summary>
    public class UpdateReceivingDetailFormat
    {
        public UpdateReceivingDetailFormat()
        {
            Details = new List<ReceivingUpdateDetailFormat>();
        }

        [Required]
        public List<ReceivingUpdateDetailFormat> Details { get; set; }
        [Required]
        public string EntityCode { get; set; }
        [Required]
        public string WarehouseCode { get; set; }
        [Required]
        public string RefNo { get; set; }
    }

    /// <summary>
    /// One receiving order as returned in listings. DocType is a string here rather than the
    /// ReceivingDocType used on input.
    /// </summary>
    public class ReceivingViewFormat
    {
        public ReceivingViewFormat()
        {
            Details = new List<ReceivingDetailViewFormat>();
        }
        public string DocType { get; set; }
        public string RefNo { get; set; }
        public string Remark { get; set; }
        public string VendorCode { get; set; }
        public string EntityCode { get; set; }
        public string WarehouseCode { get; set; }
        public bool IsActive { get; set; }
        public string CreatedBy { get; set; }
        /// <summary>
        /// CreatedDate is a non-nullable DateTime and reads as DateTime.MinValue if never set. The
        /// other step dates are DateTime? and stay null until assigned, unlike the string dates in
        /// the reservation and picking views.
        /// </summary>
        public System.DateTime CreatedDate { get; set; }
        public string UpdatedBy { get; set; }
        public DateTime? UpdatedDate { get; set; }
        public string CancelledBy { get; set; }
        public DateTime? CancelledDate { get; set; }
        public string ClosedBy { get; set; }
        public DateTime? ClosedDate { get; set; }
        public string GeneratedBy { get; set; }
        public DateTime? GeneratedDate { get; set; }
        public string PutawayBy { get; set; }
        public DateTime? PutawayDate { get; set; }
        public string ReceivedBy { get; set; }
        public DateTime? ReceivedDate { get; set; }
        public string PrintedBy { get; set; }
        public DateTime? PrintedDate { get; set; }
        public bool IsClosed { get; set; }
        public bool IsGenerated { get; set; }
        public bool IsPutaway { get; set; }
        public bool IsReceived { get; set; }
        public bool IsPrinted { get; set; }
        public bool IsCancelled { get; set; }
        public List<ReceivingDetailViewFormat> Details { get; set; }
    }

    /// <summary>
    /// One receiving line in listings, with the generated, received, putaway and discrepancy
    /// quantities as decimals that default to 0.
    /// </summary>
    public class ReceivingDetailViewFormat
    {
        public string ItemMasterCode { get; set; }
        public decimal Quantity { get; set; }
        public string ItemUomCode { get; set; }
        public bool IsActive { get; set; }
        public string CreatedBy { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public string UpdatedBy { get; set; }
        public DateTime? UpdatedDate { get; set; }
        public string DeactivatedBy { get; set; }
        public DateTime? DeactivatedDate { get; set; }
        public decimal GeneratedQty { get; set; }
        public decimal ReceivedQty { get; set; }
        public decimal PutawayQty { get; set; }
        public decimal DiscrepancyQty { get; set; }
        public string Remark { get; set; }
        public int LineNo { get; set; }
        /// <summary>
        /// With no constructor, SupplierSerial and UnpostedSerial are null until assigned.
        /// </summary>
        public List<string> SupplierSerial { get; set; }
        public List<string> UnpostedSerial { get; set; }
        public decimal UnpostedQty { get; set; }
    }

}
