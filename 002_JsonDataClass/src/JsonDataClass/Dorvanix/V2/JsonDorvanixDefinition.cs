/*
 * Declares request bodies for posting and the responses that go with them. They are built from
 * warehouse ids, order ids, SKU lines and serial or EPC lists. SKU lines use JsonSku through the
 * JsonSKU alias. Every list is created empty in its constructor so requests can be filled with
 * Add; Cartons on JsonSerialPosting is the one list left null. Ids mix int, long, ulong and Int64,
 * so moving a value between classes may need a cast. JsonResponse here has the same simple name as
 * a class in JsonDataClass.Obrinor, so code that imports both namespaces must qualify it.
 */
using JsonDataClass.HHT;
using System;
using System.Collections.Generic;
using System.Net;
using JsonSKU = JsonDataClass.V2.JsonSku;

namespace JsonDataClass.Dorvanix.V2
{
    /// <summary>
    /// Receives one container against an order, identified both by its numeric OrderId and by its
    /// text OrderNo.
    /// </summary>
    public class JsonFactoryReceivingPosting
    {
        public JsonFactoryReceivingPosting()
        {
            this.Details = new List<JsonSKU>();
        }
        public int WarehouseId { get; set; }
        public ulong OrderId { get; set; }
        public string OrderNo { get; set; }
        public string ContainerId { get; set; }
        public List<JsonSKU> Details { get; set; }
    }

    /// <summary>
    /// Carries two separate lists: the container's target contents as SKU lines, and the newly read
    /// EPCs as order serials.
    /// </summary>
    public class JsonCartonAmendPosting
    {
        public JsonCartonAmendPosting()
        {
            this.TargetContainerDetails = new List<JsonSKU>();
            this.NewEpcDetails = new List<JsonOrderSerial>();
        }

        public int WarehouseId { get; set; }
        public ulong OrderId { get; set; }
        public string ContainerId { get; set; }
        public List<JsonSKU> TargetContainerDetails { get; set; }
        public List<JsonOrderSerial> NewEpcDetails { get; set; }
    }

    /// <summary>
    /// The outbound counterpart of the carton amendment; it has only a Serials list and no SKU
    /// lines.
    /// </summary>
    public class JsonOutboundCartonAmendPosting
    {
        public JsonOutboundCartonAmendPosting()
        {
            this.Serials = new List<JsonOrderSerial>();
        }

        public int WarehouseId { get; set; }
        public ulong OrderId { get; set; }
        public string ContainerId { get; set; }
        public List<JsonOrderSerial> Serials { get; set; }
    }

    /// <summary>
    /// One carton and its SKU lines; JsonSerialPosting.Cartons holds a list of these.
    /// </summary>
    public class JsonCartonDetails
    {
        public JsonCartonDetails()
        {
            this.Details = new List<JsonSKU>();
        }

        public string ContainerId { get; set; }
        public List<JsonSKU> Details { get; set; }
    }

    /// <summary>
    /// Converts tags by listing EPC ids as ulong values against one item master and UOM.
    /// </summary>
    public class JsonTagConvertPosting
    {
        public JsonTagConvertPosting()
        {
            this.EpcDetails = new List<ulong>();
        }
        public int WarehouseId { get; set; }
        public ulong ItemMasterId { get; set; }
        public ulong ItemUomId { get; set; }
        public List<ulong> EpcDetails { get; set; }
    }

    public class JsonSerialTransferPosting
    {
        public JsonSerialTransferPosting()
        {
            Serials = new List<Int64>();
        }
        /// <summary>
        /// The carton ids and serials here are signed Int64, unlike the ulong EPC lists in the
        /// other posting classes.
        /// </summary>
        public Int64 DestinationCarton { get; set; }
        public Int64 OriginCarton { get; set; }
        public List<Int64> Serials { get; set; }
        /// <summary>
        /// Carton
        /// </summary>
        public string Carton { get; set; }
        public int WarehouseId { get; set; }
    }

    /// <summary>
    /// Both lists start empty. A request can identify serials by EPC text, by serial id, or both,
    /// and nothing in this class requires either one to be filled.
    /// </summary>
    public class JsonSerialAdjustPosting
    {
        public JsonSerialAdjustPosting()
        {
            this.EpcDetails = new List<string>();
            this.SerialIdDetails = new List<ulong>();
        }
        /// <summary>
        /// PostingName, PostingPath and PostingMethod are plain strings carried inside the body;
        /// nothing here checks their values.
        /// </summary>
        public string PostingName { get; set; }
        public string PostingPath { get; set; }
        public string PostingMethod { get; set; }
        public int WarehouseId { get; set; }
        public int UserId { get; set; }
        public ulong ItemMasterId { get; set; }
        public ulong ItemUomId { get; set; }
        public List<string> EpcDetails { get; set; }
        public List<ulong> SerialIdDetails { get; set; }
    }

    /// <summary>
    /// Has no WarehouseId of its own, unlike JsonSerialAdjustPosting. Its Details are
    /// JsonWarehouseSerial entries instead.
    /// </summary>
    public class JsonCrossWarehouseAdjustPosting
    {
        public JsonCrossWarehouseAdjustPosting()
        {
            this.Details = new List<JsonWarehouseSerial>();
        }

        public string PostingName { get; set; }
        public string PostingPath { get; set; }
        public string PostingMethod { get; set; }
        public int UserId { get; set; }
        public ulong ItemMasterId { get; set; }
        public ulong ItemUomId { get; set; }
        public List<JsonWarehouseSerial> Details { get; set; }
    }

    /// <summary>
    /// Keeps accepted invalid serials in their own list, apart from OrderSerialList, so the two
    /// groups stay distinguishable in the posting.
    /// </summary>
    public class JsonTransferReceivingPosting
    {
        public JsonTransferReceivingPosting()
        {
            this.OrderSerialList = new List<JsonOrderSerial>();
            this.AcceptedInvalidSerialList = new List<JsonOrderSerial>();
        }
        public int WarehouseId { get; set; }
        public ulong OrderId { get; set; }
        public string OrderNo { get; set; }
        /// <summary>
        /// HasIntegration defaults to false when the payload leaves it out.
        /// </summary>
        public bool HasIntegration { get; set; }
        public List<JsonOrderSerial> OrderSerialList { get; set; }

        public List<JsonOrderSerial> AcceptedInvalidSerialList { get; set; }
        public string ContainerId { get; set; }
    }

    /// <summary>
    /// Puts the listed EPC ids away into one destination bin.
    /// </summary>
    public class JsonPutawayPosting
    {
        public JsonPutawayPosting()
        {
            this.EpcDetails = new List<ulong>();
        }
        public int WarehouseId { get; set; }
        public int DestinationBinId { get; set; }
        public List<ulong> EpcDetails { get; set; }
    }

    /// <summary>
    /// Reports the EPCs scanned for one item during one stock count. StockCountId is a signed
    /// Int64, while the item id is ulong.
    /// </summary>
    public class JsonStockCountProgressRequest
    {
        public JsonStockCountProgressRequest()
        {
            this.ScannedEpcDetails = new List<ulong>();
        }

        public int WarehouseId { get; set; }
        public Int64 StockCountId { get; set; }
        public ulong ItemMasterId { get; set; }
        public List<ulong> ScannedEpcDetails { get; set; }
    }

    public class JsonSerialPosting
    {
        public JsonSerialPosting()
        {
            this.Details = new List<JsonSKU>();
        }
        public int WarehouseId { get; set; }
        public int DestinationWarehouseId { get; set; } // For Warehouse Transfer
        /// <summary>
        /// OrderId is an int here, while the other posting classes use ulong, so a value above
        /// Int32.MaxValue cannot be passed through this class.
        /// </summary>
        public int OrderId { get; set; } // For SAP Goods Receiving  & Goods Issue
        public string Remark { get; set; } // For SAP Goods Receiving  & Goods Issue
        public List<JsonSKU> Details { get; set; }
        /// <summary>
        /// Cartons has no initializer and stays null unless it is assigned, unlike Details.
        /// </summary>
        public List<JsonCartonDetails> Cartons { get; set; }
    }

    /// <summary>
    /// The initializers run at construction, so a payload that omits the two bounds still gets 500
    /// and 3000, and only the keys that are present overwrite them.
    /// </summary>
    public class JsonMigrationLoadTestingPosting
    {
        public int EntityId { get; set; }
        public int MinSerialQuantity { get; set; } = 500;
        public int MaxSerialQuantity { get; set; } = 3000;
    }

    /// <summary>
    /// Success, an HTTP status and a message. A numeric status such as 404 reads as
    /// HttpStatusCode.NotFound.
    /// </summary>
    public class JsonResponse
    {
        public bool Success { get; set; }
        public HttpStatusCode StatusCode { get; set; }
        public string Message { get; set; }
    }

    public class JsonOrderPendingCountResponse
    {
        public bool Success { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// The explicit 0 initializers match int's default, so a failed response reports zero
        /// pending orders unless the counts are set.
        /// </summary>
        public int PendingInboundCount { get; set; } = 0;
        public int PendingOutboundCount { get; set; } = 0;
    }

    /// <summary>
    /// Splits the pending counts into separate inbound and outbound fields instead of the two
    /// totals used in JsonOrderPendingCountResponse.
    /// </summary>
    public class JsonOrderDetailPendingCountResponse
    {
        public bool Success { get; set; }
        public string Message { get; set; }

        // Inbound
        public int PendingFactoryReceivingCount { get; set; } = 0;
        public int PendingReturnReceivingCount { get; set; } = 0;
        public int PendingOutletDoReceivingCount { get; set; } = 0;
        public int PendingOutletPoReceivingCount { get; set; } = 0;
        public int PendingOutletGiReceivingCount { get; set; } = 0;

        // Outbound
        public int PendingTransferOutboundCount { get; set; } = 0;
        public int PendingEcommOutboundCount { get; set; } = 0;
        public int PendingRpoOutboundCount { get; set; } = 0;
    }

    /// <summary>
    /// Describes one serial. Its quantities are decimal, so fractional amounts fit. ItemSerialId
    /// and DetailId are long, but the item ids are nullable ints.
    /// </summary>
    public class JsonSerial
    {
        public long ItemSerialId { get; set; }
        public string SerialNo { get; set; }
        public string EpcNo { get; set; }
        public decimal Qty { get; set; }
        public decimal DetailQty { get; set; }
        public decimal GeneratedQty { get; set; }
        public decimal DisplayQty { get; set; }
        public string ItemMasterCode { get; set; }
        public string Description { get; set; }
        public string ItemUomCode { get; set; }
        public long DetailId { get; set; }
        /// <summary>
        /// ItemMasterId and ItemUomId are nullable, so null means not set, which is different from
        /// an id of 0.
        /// </summary>
        public int? ItemMasterId { get; set; }
        public int? ItemUomId { get; set; }

        // StockAdjustment
        public long DeliveryOrderSerialId { get; set; }

        // SAP
        public long OrderId { get; set; }
        public decimal OriginalQty { get; set; }
        public bool IsRfid { get; set; }
        public int BinId { get; set; }
        public bool IsInvalid { get; set; }
        public long ReceivingSerialId { get; set; }
        public string OrderNo { get; set; }

        public string ItemCategory { get; set; }
        public string Color { get; set; }
        public string Size { get; set; }
        public string Image { get; set; }
        public string Location { get; set; }
        /// <summary>
        /// ReceivedDate is nullable, so a serial that has not been received can carry null instead
        /// of DateTime.MinValue.
        /// </summary>
        public DateTime? ReceivedDate { get; set; }
        public string Status { get; set; }
        public decimal Weight { get; set; }
        public string Remarks { get; set; }
    }

    /// <summary>
    /// Returns valid and invalid serials in two lists that start empty, so a caller can loop over
    /// both without a null check.
    /// </summary>
    public class JsonSerialResponse
    {
        public JsonSerialResponse()
        {
            this.SerialNos = new List<JsonSerial>();
            this.InvalidSerialNos = new List<JsonSerial>();
        }
        public List<JsonSerial> SerialNos { get; set; }
        public List<JsonSerial> InvalidSerialNos { get; set; }
        public bool Success { get; set; }
        public string Message { get; set; }
    }

    /// <summary>
    /// Returns a single serial, which is null unless it is set.
    /// </summary>
    public class JsonSingleSerialResponse
    {
        public JsonSerial SerialNo { get; set; }
        public bool Success { get; set; }
        public string Message { get; set; }
    }
}
