/*
 * Serial-number replies in flat and grouped forms. JsonItemSerialResponse splits serials into
 * valid and invalid lists, JsonItemSerialByVendorResponse and JsonOrderByVendorResponse key the
 * same kind of lists by a string, and JsonDOrder groups serials under one order number.
 * Constructors create the lists and dictionaries they name, but not every collection property, so
 * some start null. SerialHistories rows describe one transaction each, with origin, destination
 * and quantity.
 */
using System.Collections.Generic;

namespace JsonDataClass
{
    public class JsonItemSerialResponse
    {
        public JsonItemSerialResponse()
        {
            // Only these three lists are created; ScannedSerials and ExistSerials are not.
            SerialNos = new List<JsonItemSerial>();
            InvalidSerialNos = new List<JsonItemSerial>();
            Serials = new List<JsonItemSerialModel>();
        }
        public bool Success { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// A plain int beside Success, defaulting to 0 until set.
        /// </summary>
        public int StatusCode { get; set; }
        public JsonItemSerial SerialNo { get; set; }
        public List<JsonItemSerial> SerialNos { get; set; }
        /// <summary>
        /// Kept separate from SerialNos so a reply can return accepted and rejected serials
        /// together.
        /// </summary>
        public List<JsonItemSerial> InvalidSerialNos { get; set; }
        public List<JsonItemSerialModel> Serials { get; set; }
        /// <summary>
        /// Independent of list sizes; nothing here keeps it equal to the count of ScannedSerials.
        /// </summary>
        public int TotalScanned { get; set; }
        /// <summary>
        /// Not created by the constructor, so this and ExistSerials are null unless assigned.
        /// </summary>
        public List<JsonItemSerial> ScannedSerials { get; set; }
        public List<JsonItemSerial> ExistSerials { get; set; }

    }
    public class JsonSerialHistoryResponse
    {
        public JsonSerialHistoryResponse()
        {
            Details = new List<SerialHistories>();
        }
        public bool Success { get; set; }
        public string Message { get; set; }
        public List<SerialHistories> Details { get; set; }

    }
    public class SerialHistories
    {
        public string TranType { get; set; }
        /// <summary>
        /// A string, so the time text is stored as given and nothing here parses or checks it.
        /// </summary>
        public string TimeStamp { get; set; }
        public string SKU { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Decimal keeps base-10 quantities exact, so 0.1 plus 0.2 is exactly 0.3.
        /// </summary>
        public decimal Qty { get; set; }
        public string TransactedLoc { get; set; }
        public string Origin { get; set; }
        public string Destination { get; set; }
        public string RefNo { get; set; }
        public SerialHistories()
        {
        }
    }

    public class JsonItemSerialByVendorResponse
    {
        public JsonItemSerialByVendorResponse()
        {
            // Keys are unique in a Dictionary, so every serial for one key shares a single list.
            SerialNos = new Dictionary<string, List<JsonItemSerial>>();
            InvalidSerialNos = new Dictionary<string, List<JsonItemSerial>>();
            Serials = new Dictionary<string, List< JsonItemSerialModel>>();
        }
        public bool Success { get; set; }
        public string Message { get; set; }
        public JsonItemSerial SerialNo { get; set; }
        public Dictionary<string,List<JsonItemSerial>> SerialNos { get; set; }
        public Dictionary<string, List<JsonItemSerial>> InvalidSerialNos { get; set; }
        public Dictionary<string, List<JsonItemSerialModel>> Serials { get; set; }

    }

    public class JsonOrderByVendorResponse
    {
        public JsonOrderByVendorResponse()
        {
            // Open and closed orders sit in separate dictionaries and may use the same key in
            // both.
            Orders = new Dictionary<string, List<JsonDOrder>>();
            ClosedOrders = new Dictionary<string, List<JsonDOrder>>();
            InvalidSerialNos = new Dictionary<string, List<JsonItemSerial>>();
            Serials = new Dictionary<string, List<JsonItemSerialModel>>();
        }
        public bool Success { get; set; }
        public string Message { get; set; }
        public JsonItemSerial SerialNo { get; set; }
        public Dictionary<string, List<JsonDOrder>> Orders { get; set; }
        public Dictionary<string, List<JsonDOrder>> ClosedOrders { get; set; }
        public Dictionary<string, List<JsonItemSerial>> InvalidSerialNos { get; set; }
        public Dictionary<string, List<JsonItemSerialModel>> Serials { get; set; }
    }

    public class JsonDOrder
    {
        public JsonDOrder()
        {
            ItemSerials = new List<JsonItemSerial>();
        }
        public string OrderNo { get; set; }
        /// <summary>
        /// Set on its own; it is not derived from ItemSerials.Count.
        /// </summary>
        public int TotalItems { get; set; }
        public List<JsonItemSerial> ItemSerials { get; set; }
    }
    public class JsonSingleItemSerialResponse
    {
        public JsonSingleItemSerialResponse()
        {
            // Holds one JsonItemSerial, not a list, created empty so its fields can be set at
            // once.
            SerialNos = new JsonItemSerial();
        }
        public bool Success { get; set; }
        public string Message { get; set; }
        public JsonItemSerial SerialNos { get; set; }
    }

    public class JsonItemPrintListResp
    {
        public JsonItemPrintListResp()
        {
            ItemPrintList = new List<JsonItemPrint>();
        }
        public List<JsonItemPrint> ItemPrintList { get; set; }
        /// <summary>
        /// Template text travels beside the print list; nothing here links it to the entries.
        /// </summary>
        public string Template { get; set; }
        public bool Success { get; set; }
        public string Message { get; set; }
        public string Remarks { get; set; }
    }
}
