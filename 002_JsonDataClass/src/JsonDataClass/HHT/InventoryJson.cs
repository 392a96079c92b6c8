/*
 * Request and response payloads for warehouse serial and stock operations. Posting classes carry a
 * WarehouseId plus some mix of numeric serial ids, EPC strings, SKU lines and JsonOrderSerial
 * records. Each class whose name ends in Response repeats the Success, StatusCode and Message trio
 * and adds its own payload. Constructors create every list property and some nested objects, so a
 * new instance can be filled without null checks, though public setters still accept null. Several
 * element types come from using-aliases pointing at V2, Standard and root-namespace classes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using JsonBin = JsonDataClass.Standard.JsonBin;
using JsonCustomerDetail = JsonDataClass.JsonCustomer;
using JsonDisposeReason = JsonDataClass.JsonReason;
using JsonItemDetail = JsonDataClass.V2.JsonDetail;
using JsonOrder = JsonDataClass.V2.JsonOrder;
using JsonSKU = JsonDataClass.V2.JsonSku;

namespace JsonDataClass.HHT
{
    /// <summary>
    /// Mixes an EPC string list with container, stock count and warehouse ids and an attempt
    /// counter. StockCountId is int here, while JsonStockCountPosting and
    /// JsonStockCountOrderResponse use long, so an id above int.MaxValue cannot travel in this
    /// request.
    /// </summary>
    public class JsonSerialRequest
    {
        public JsonSerialRequest()
        {
            EpcList = new List<string>();
        }
        public List<string> EpcList { get; set; }
        public bool IsIssued { get; set; }
        public long ContainerId { get; set; }
        public int StockCountId { get; set; }
        public int Attempt { get; set; }
        public int WarehouseId { get; set; }
    }

    /// <summary>
    /// Lets a caller name serials by EPC text, by numeric id, or both. Nothing here ties an entry
    /// in one list to an entry at the same position in the other.
    /// </summary>
    public class JsonWarehouseSerial
    {
        public JsonWarehouseSerial()
        {
            EpcList = new List<string>();
            SerialIdList = new List<ulong>();
        }
        public int WarehouseId { get; set; }
        public List<string> EpcList { get; set; }
        public List<ulong> SerialIdList { get; set; }
    }

    /// <summary>
    /// Carries serials in two forms at once: bare ids in SerialIdDetails and full JsonOrderSerial
    /// records in SerialDetails, both under one ItemMasterId and ItemUomId pair.
    /// </summary>
    public class JsonSerialPosting
    {
        public JsonSerialPosting()
        {
            SerialIdDetails = new List<ulong>();
            SerialDetails = new List<JsonOrderSerial>();
        }

        public int WarehouseId { get; set; }
        public string Remark { get; set; }
        public ulong ItemMasterId { get; set; }
        public ulong ItemUomId { get; set; }
        public List<ulong> SerialIdDetails { get; set; }
        public List<JsonOrderSerial> SerialDetails { get; set; }
    }

    /// <summary>
    /// Same shape as JsonSerialPosting plus SkuDetailList, whose element type is V2.JsonSku through
    /// the JsonSKU alias, so one posting can mix serial entries with SKU lines.
    /// </summary>
    public class JsonDetailPosting
    {
        public JsonDetailPosting()
        {
            SerialIdList = new List<ulong>();
            SkuDetailList = new List<JsonSKU>();
            SerialDetailList = new List<JsonOrderSerial>();
        }

        public int WarehouseId { get; set; }
        public string Remark { get; set; }
        public ulong ItemMasterId { get; set; }
        public ulong ItemUomId { get; set; }
        public List<ulong> SerialIdList { get; set; }
        public List<JsonSKU> SkuDetailList { get; set; }
        public List<JsonOrderSerial> SerialDetailList { get; set; }
    }

    public class JsonGenerateReceivingPosting
    {
        public JsonGenerateReceivingPosting()
        {
            SerialId = new List<ulong>();
        }

        public int WarehouseId { get; set; }
        public List<ulong> SerialId { get; set; }
    }

    /// <summary>
    /// The target bin is given both as BinId and as BinCode, and nothing here keeps the two
    /// consistent. ExistingPalletSerialId is a non-nullable ulong, unlike the nullable CartonId on
    /// JsonOrderSerial, so it cannot express absence as null.
    /// </summary>
    public class JsonPutawayPosting
    {
        public JsonPutawayPosting()
        {
            SerialId = new List<ulong>();
        }
        public int WarehouseId { get; set; }
        public int BinId { get; set; }
        public string BinCode { get; set; }
        public ulong ExistingPalletSerialId { get; set; }
        public List<ulong> SerialId { get; set; }
    }

    /// <summary>
    /// Serials can be named three ways here: EPC strings, numeric ids and SKU lines. CustomerId,
    /// BatchNo and PalletSerialId sit alongside the item pair.
    /// </summary>
    public class JsonSerialAdjustPosting
    {
        public JsonSerialAdjustPosting()
        {
            EpcDetails = new List<string>();
            SerialIdDetails = new List<ulong>();
            SkuDetailList = new List<JsonSKU>();
        }
        public int WarehouseId { get; set; }
        public ulong ItemMasterId { get; set; }
        public ulong ItemUomId { get; set; }
        /// <summary>
        /// Both quantities are unsigned, so a reduction can only be expressed as NewQty smaller
        /// than OriginalQty, never as a negative number.
        /// </summary>
        public ulong OriginalQty { get; set; }
        public ulong NewQty { get; set; }
        public string Reason { get; set; }
        public string Remark { get; set; }
        public string BatchNo { get; set; }
        public string AdjustmentTypeCode { get; set; }
        public string Code { get; set; }
        public int CustomerId { get; set; }
        public ulong PalletSerialId { get; set; }
        public List<string> EpcDetails { get; set; }
        public List<ulong> SerialIdDetails { get; set; }
        public List<JsonSKU> SkuDetailList { get; set; }
    }

    /// <summary>
    /// Has no list and no constructor; every member is a value type or a count, so a new instance
    /// holds zeros and false.
    /// </summary>
    public class JsonSerialGeneratePosting
    {
        public int WarehouseId { get; set; }
        public ulong ItemMasterId { get; set; }
        public ulong ItemUomId { get; set; }
        public int PrinterId { get; set; }
        public int SerialCount { get; set; }
        public bool IsAutoReceived { get; set; }
    }

    /// <summary>
    /// Groups the serial ids in SerialList under one PalletId and names a PrinterId alongside them.
    /// </summary>
    public class JsonPalletizePosting
    {
        public JsonPalletizePosting()
        {
            SerialList = new List<ulong>();
        }
        public int WarehouseId { get; set; }
        public int PalletId { get; set; }
        public List<ulong> SerialList { get; set; }
        public int PrinterId { get; set; }
    }
    /// <summary>
    /// Details holds V2.JsonSku lines here, while JsonUnpickPosting uses the same property name for
    /// JsonOrderSerial records. The two payloads are therefore not interchangeable, even though
    /// their other fields match.
    /// </summary>
    public class JsonPickingPosting
    {
        public JsonPickingPosting()
        {
            Details = new List<JsonSKU>();
        }
        public int WarehouseId { get; set; }
        public ulong PickingId { get; set; }
        public ulong PickingContainerId { get; set; }
        public List<JsonSKU> Details { get; set; }
    }

    public class JsonUnpickPosting
    {
        public JsonUnpickPosting()
        {
            Details = new List<JsonOrderSerial>();
        }
        public int WarehouseId { get; set; }
        public ulong PickingId { get; set; }
        public ulong PickingContainerId { get; set; }
        public List<JsonOrderSerial> Details { get; set; }
    }

    public class JsonTruckLoadingPosting
    {
        public JsonTruckLoadingPosting()
        {
            SerialIdDetails = new List<ulong>();
        }

        public int WarehouseId { get; set; }
        public int VehicleId { get; set; }
        public List<ulong> SerialIdDetails { get; set; }
    }

    /// <summary>
    /// Describes an API call as plain values. Data is a string, so any structured payload has to be
    /// serialized to text before it is placed here. TimeoutMilli is a signed int.
    /// </summary>
    public class JsonQueueApiPosting
    {
        public string PostingName { get; set; }
        public string PostingPath { get; set; }
        public string PostingMethod { get; set; }
        public int TimeoutMilli { get; set; }
        public string Data { get; set; }
        public int UserId { get; set; }
    }

    public class JsonStockCountPosting
    {
        public JsonStockCountPosting()
        {
            EpcDetails = new List<ulong>();
            SkuDetailList = new List<JsonSKU>();
        }

        public int WarehouseId { get; set; }
        public long StockCountId { get; set; }
        /// <summary>
        /// Unlike the string EPC lists in JsonSerialRequest and JsonSerialAdjustPosting, EpcDetails
        /// here is a list of ulong, so it carries numeric values rather than EPC text.
        /// </summary>
        public List<ulong> EpcDetails { get; set; }
        public List<JsonSKU> SkuDetailList { get; set; }
        public string Remark { get; set; }
        public bool IsOverwriteCount { get; set; }
    }


    /// <summary>
    /// Single-serial result: it returns one serial both as text and as a numeric id, plus
    /// ReceivedDate, which holds default(DateTime) when left unset.
    /// </summary>
    public class JsonResponse
    {
        public bool Success { get; set; }
        /// <summary>
        /// HttpStatusCode is an enum, and C# does not range-check enums, so an integer with no
        /// named member can still be stored here.
        /// </summary>
        public HttpStatusCode StatusCode { get; set; }
        public string Message { get; set; }
        public string Serial { get; set; }
        public ulong SerialId { get; set; }
        public DateTime ReceivedDate { get; set; }
    }

    public class JsonOrderPendingCountResponse
    {
        public bool Success { get; set; }
        public HttpStatusCode StatusCode { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// The explicit = 0 matches the int default, so an unfilled counter reads zero either way.
        /// </summary>
        public int PendingReceivingCount { get; set; } = 0;
        public int PendingPutawayCount { get; set; } = 0;
        public int PendingPickingCount { get; set; } = 0;
        public int PendingIssuanceCount { get; set; } = 0;
        public int PendingPairingCount { get; set; } = 0;
    }

    /// <summary>
    /// A finer split than JsonOrderPendingCountResponse, and nothing here makes its counts add up
    /// to the coarser totals in that class.
    /// </summary>
    public class JsonOrderDetailPendingCountResponse
    {
        public bool Success { get; set; }
        public HttpStatusCode StatusCode { get; set; }
        public string Message { get; set; }
        public int PendingGenerateReceivingCount { get; set; } = 0;
        public int PendingPairingReceivingCount { get; set; } = 0;
        public int PendingTransferReceivingCount { get; set; } = 0;
        public int PendingOrderPutawayCount { get; set; } = 0;
        public int PendingNormalPickingCount { get; set; } = 0;
        public int PendingTransferPickingCount { get; set; } = 0;
        public int PendingNormalIssuanceCount { get; set; } = 0;
        public int PendingTransferIssuanceCount { get; set; } = 0;
    }

    public class JsonOrdersResponse
    {
        public JsonOrdersResponse()
        {
            // Orders holds V2.JsonOrder through the JsonOrder alias, not a class from this
            // namespace.
            Orders = new List<JsonOrder>();
        }
        public bool Success { get; set; }
        public HttpStatusCode StatusCode { get; set; }
        public string Message { get; set; }
        public List<JsonOrder> Orders { get; set; }
    }

    public class JsonWarehouseBrandResponse
    {
        public JsonWarehouseBrandResponse()
        {
            BrandIdList = new List<int>();
        }

        public bool Success { get; set; }
        public HttpStatusCode StatusCode { get; set; }
        public string Message { get; set; }
        public List<int> BrandIdList { get; set; }
    }

    public class JsonEntityWarehouseBrandResponse
    {
        public JsonEntityWarehouseBrandResponse()
        {
            WarehouseBrandMapList = new List<JsonWarehouseBrandMap>();
        }

        public bool Success { get; set; }
        public HttpStatusCode StatusCode { get; set; }
        public string Message { get; set; }
        public List<JsonWarehouseBrandMap> WarehouseBrandMapList { get; set; }
    }

    public class JsonItemDetailsResponse
    {
        public JsonItemDetailsResponse()
        {
            // Details holds V2.JsonDetail through the JsonItemDetail alias.
            Details = new List<JsonItemDetail>();
        }
        public bool Success { get; set; }
        public HttpStatusCode StatusCode { get; set; }
        public string Message { get; set; }
        public List<JsonItemDetail> Details { get; set; }
    }

    public class JsonSkuResponse
    {
        public JsonSkuResponse()
        {
            Details = new List<JsonSKU>();
        }
        public bool Success { get; set; }
        public HttpStatusCode StatusCode { get; set; }
        public string Message { get; set; }
        public int OrderId { get; set; }
        public string OrderNo { get; set; }
        public List<JsonSKU> Details { get; set; }
        /// <summary>
        /// The constructor creates only Details, so Detail stays null unless set. A response may
        /// therefore fill the list, the single item, or both.
        /// </summary>
        public JsonSKU Detail { get; set; }
    }

    public class JsonSerialResponse
    {
        public JsonSerialResponse()
        {
            // Serial is pre-created, so a null check cannot show whether a serial was returned. An
            // untouched instance has ItemSerialId 0 and null strings.
            Serial = new JsonOrderSerial();
            Serials = new List<JsonOrderSerial>();
            STSerials = new List<JsonStockTakeSerial>();
        }
        public bool Success { get; set; }
        public HttpStatusCode StatusCode { get; set; }
        public string Message { get; set; }
        public JsonOrderSerial Serial { get; set; }
        public List<JsonOrderSerial> Serials { get; set; }
        public List<JsonStockTakeSerial> STSerials { get; set; }
        /// <summary>
        /// Typed as object, so any value can be assigned and readers get no compile-time shape.
        /// </summary>
        public object Container { get; set; }
    }

    public class JsonSerialQueryResponse
    {
        public JsonSerialQueryResponse()
        {
            // Detail is pre-created like Serial in JsonSerialResponse, so an unfilled reply still
            // holds a JsonSerialQuery with zero and null fields.
            Detail = new JsonSerialQuery();
            TranDetail = new List<JsonSerialTran>();
        }
        public bool Success { get; set; }
        public HttpStatusCode StatusCode { get; set; }
        public string Message { get; set; }
        public JsonSerialQuery Detail { get; set; }
        public List<JsonSerialTran> TranDetail { get; set; }
    }

    public class JsonSkuQueryResponse
    {
        public JsonSkuQueryResponse()
        {
            Detail = new JsonSkuQuery();
        }

        public bool Success { get; set; }
        public HttpStatusCode StatusCode { get; set; }
        public string Message { get; set; }
        public JsonSkuQuery Detail { get; set; }
    }

    public class JsonSkuListQueryResponse
    {
        public JsonSkuListQueryResponse()
        {
            Details = new List<JsonSkuQuery>();
        }

        public bool Success { get; set; }
        public HttpStatusCode StatusCode { get; set; }
        public string Message { get; set; }
        public List<JsonSkuQuery> Details { get; set; }
    }

    public class JsonBinResponse
    {
        public JsonBinResponse()
        {
            // Bins holds Standard.JsonBin through the JsonBin alias.
            Bins = new List<JsonBin>();
        }

        public bool Success { get; set; }
        public HttpStatusCode StatusCode { get; set; }
        public string Message { get; set; }
        public List<JsonBin> Bins { get; set; }
    }

    public class JsonInvalidSerialResponse
    {
        public bool Success { get; set; }
        public HttpStatusCode StatusCode { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// Unlike JsonSerialResponse.Serial, this is not pre-created and stays null until assigned.
        /// </summary>
        public JsonInvalidSerial Serial { get; set; }
    }

    public class JsonUserInstanceResponse
    {
        public string TestInstance { get; set; }
        public string ProdInstance { get; set; }
        public bool Success { get; set; }
        public HttpStatusCode StatusCode { get; set; }
        public string Message { get; set; }
    }

    public class JsonStockCountOrderResponse
    {
        public JsonStockCountOrderResponse()
        {
            // Targets are item master ids as ulong plus bins as Standard.JsonBin, and both lists
            // start empty.
            TargetItemMasterList = new List<ulong>();
            TargetBinList = new List<JsonBin>();
        }

        public bool Success { get; set; }
        public HttpStatusCode StatusCode { get; set; }
        public string Message { get; set; }
        public long StockCountId { get; set; }
        public string Type { get; set; }
        public List<ulong> TargetItemMasterList { get; set; }
        public List<JsonBin> TargetBinList { get; set; }
    }

    public class JsonStockCountProgressResponse
    {
        public JsonStockCountProgressResponse()
        {
            PendingSerialList = new List<JsonOrderSerial>();
        }

        public bool Success { get; set; }
        public HttpStatusCode StatusCode { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// TotalQty and PendingQty are independent ints. Nothing here keeps PendingQty at or below
        /// TotalQty, or equal to PendingSerialList.Count.
        /// </summary>
        public int TotalQty { get; set; }
        public int PendingQty { get; set; }
        public List<JsonOrderSerial> PendingSerialList { get; set; }
    }

    /// <summary>
    /// JsonDisposeReason is an alias for JsonReason, so this list holds the same element type as
    /// JsonReasonResponse.ReasonList. Only the property name differs.
    /// </summary>
    public class JsonDisposeReasonResponse
    {
        public JsonDisposeReasonResponse()
        {
            DisposeReasonList = new List<JsonDisposeReason>();
        }

        public bool Success { get; set; }
        public HttpStatusCode StatusCode { get; set; }
        public string Message { get; set; }
        public List<JsonDisposeReason> DisposeReasonList { get; set; }
    }

    public class JsonReasonResponse
    {
        public JsonReasonResponse()
        {
            ReasonList = new List<JsonReason>();
        }

        public bool Success { get; set; }
        public HttpStatusCode StatusCode { get; set; }
        public string Message { get; set; }
        public List<JsonReason> ReasonList { get; set; }
    }

    public class JsonCustomerDetailResponse
    {
        public JsonCustomerDetailResponse()
        {
            // JsonCustomerDetail is an alias for JsonDataClass.JsonCustomer, and Detail is
            // pre-created beside the list.
            Detail = new JsonCustomerDetail();
            CustomerDetailList = new List<JsonCustomerDetail>();
        }
        public bool Success { get; set; }
        public HttpStatusCode StatusCode { get; set; }
        public string Message { get; set; }
        public JsonCustomerDetail Detail { get; set; }
        public List<JsonCustomerDetail> CustomerDetailList { get; set; }
    }

    // SerialQuery
    public class JsonSerialDetail
    {
        public ulong ItemSerialId { get; set; }
        public string Serial { get; set; }
        public string EPC { get; set; }
    }

    /// <summary>
    /// Each lifecycle state is a separate bool. Nothing here makes them exclusive, so a serial can
    /// report several as true at once.
    /// </summary>
    public class JsonInvalidSerial
    {
        public string Serial { get; set; }
        public string EPC { get; set; }
        public bool IsActive { get; set; }
        public bool IsReceived { get; set; }
        public bool IsPutaway { get; set; }
        public bool IsReserved { get; set; }
        public bool IsPicked { get; set; }
        public bool IsIssued { get; set; }
        public bool IsTransferTransit { get; set; }
        public bool IsMissing { get; set; }
        public bool IsDisposed { get; set; }
        public bool IsWriteOff { get; set; }
    }

    public class JsonSerialQuery
    {
        /// <summary>
        /// ItemSerialId is int here, while JsonSerialDetail, JsonOrderSerial and JsonOutboundSerial
        /// use ulong, so ids above int.MaxValue cannot appear in this result.
        /// </summary>
        public int ItemSerialId { get; set; }
        public string Serial { get; set; }
        public string EPC { get; set; }
        public string ItemMasterCode { get; set; }
        public string ItemMasterDesc { get; set; }
        public string ItemUomCode { get; set; }
        public string WarehouseCode { get; set; }
        public string WarehouseDesc { get; set; }
        public bool IsActive { get; set; }
        public bool IsReceived { get; set; }
        public bool IsMissing { get; set; }
        public bool IsPicked { get; set; }
        public bool IsIssued { get; set; }
        public bool IsSold { get; set; }
        public bool IsTransferTransit { get; set; }
        public bool IsWriteOff { get; set; }
        public string ReceivingOrderNo { get; set; }
        /// <summary>
        /// ReceivingDate is text, not a DateTime as in JsonResponse.ReceivedDate, so its format is
        /// whatever the producer wrote.
        /// </summary>
        public string ReceivingDate { get; set; }
        public string ReceivingRemark { get; set; }
        public string Remark { get; set; }
        public string CreatedBy { get; set; }
        public string Batch { get; set; }
    }

    public class JsonWarehouseBrandMap
    {
    }

    public class JsonSkuQuery
    {
    }

    public class JsonSerialTran
    {
        public ulong ItemTranId { get; set; }
        public string TranType { get; set; }
        /// <summary>
        /// TranDate is also a string, so ordering transactions by it compares text rather than
        /// dates.
        /// </summary>
        public string TranDate { get; set; }
        public string TranLocation { get; set; }
        public string TranDesc { get; set; }
    }
}
