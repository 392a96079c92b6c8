/*
 * Query shapes for item serials and for orders. Each pairs lists of keys with a warehouse location
 * and a set of independent boolean switches. The constructors create EpcList, SerialList and
 * OrderList, while the JsonLocation references, DetailList and ItemMasterIds stay null until they
 * are set.
 */
using System.Collections.Generic;

namespace JsonDataClass
{
    public class JsonQuery
    {
    }

    public class JsonItemSerialQuery
    {
        public JsonItemSerialQuery()
        {
            EpcList = new List<string>();
            SerialList = new List<JsonItemSerial>();
        }
        public List<JsonItemSerial> SerialList { get; set; }
        public List<string> EpcList { get; set; }
        public JsonLocation Warehouse { get; set; }
        public JsonLocation DestinationLocation { get; set; }

        /// <summary>
        /// Each flag is independent, and nothing here stops several being true at once; the code
        /// that reads the query decides how combinations are handled.
        /// </summary>
        public bool IsReceived { get; set; }
        public bool IsPicked { get; set; }
        public bool IsDisposed { get; set; }
        public bool IsMissing { get; set; }
        public bool IsIssued { get; set; }
        public bool IsMerge { get; set; }
        public bool IsLoanTransit { get; set; }
        public bool IsPalletize { get; set; }
        public bool IsPicking { get; set; }
        public bool IsDePalletize { get; set; }
        public bool IsPutaway { get; set; }
        public bool IsDisposal { get; set; }
        public bool IsTransferTransit { get; set; }
        public bool IsMarkSold { get; set; }
        public string BinCode { get; set; }
        public string LocationType { get; set; }
        public bool IsTransfer { get; set; }
        public bool IsReturn { get; set; }
    }

    public class JsonOrderQuery
    {
        public JsonOrderQuery()
        {
            OrderList = new List<string>();
        }
        public List<string> OrderList { get; set; }
        public List<JsonItemOrderDetails> DetailList { get; set; }
        public string OrderNo { get; set; }
        public bool IsPicked { get; set; }
        public bool IsPacked { get; set; }
        public bool IsIssued { get; set; }
        public bool IsPutaway { get; set; }
        public bool IsReceived { get; set; }
        public bool IsReceiving { get; set; }
        public bool IsIssuance { get; set; }
        public string DocType { get; set; }
        public JsonLocation Warehouse { get; set; }
        public bool IsLoanTransit { get; set; }
        public bool IsMergeSplit { get; set; }
        public string SerialNo { get; set; }
        public string BinCode { get; set; }
        public bool IsPallet { get; set; }
        public bool IsTransfer { get; set; }
        public bool IsDeliver { get; set; }
        public bool IsUnpick { get; set; }
        public bool IsSplit { get; set; }
        public string Vendor { get; set; }
        public string Group { get; set; }
        /// <summary>
        /// Defaults to GroupType.Vendor, the first enum member (0), when it is never set or is
        /// absent from the JSON.
        /// </summary>
        public GroupType GroupType { get; set; }
        public bool IsNewAttempt { get; set; }
        public string Details { get; set; }

        public List<int?> ItemMasterIds { get; set; }
        public string Orders { get; set; }
        public bool IsUnpair { get; set; }
    }

    /// <summary>
    /// By default Json.NET writes enums as numbers (Vendor = 0, DocType = 1). Reordering these
    /// members therefore changes the values that are sent, unless a string enum converter is
    /// configured.
    /// </summary>
    public enum GroupType
    {
        Vendor,
        DocType
    }
}
