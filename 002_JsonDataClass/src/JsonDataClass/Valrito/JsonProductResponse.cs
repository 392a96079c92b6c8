/*
 * Product record data: JsonProductResponse and JsonProductRecords both hold JsonRecord lists that
 * start empty, but under different keys, Records and ProductRecords, so the same rows serialize
 * under different names.
 */
using System.Collections.Generic;

namespace JsonDataClass.Valrito
{
    public class JsonProductResponse
    {
        public JsonProductResponse()
        {
            Records = new List<JsonRecord>();
        }
        public string Message { get; set; }
        public bool Success { get; set; }
        public List<JsonRecord> Records { get; set; }
    }

    public class JsonProductRecords
    {
        public JsonProductRecords()
        {
            ProductRecords = new List<JsonRecord>();
        }

        public List<JsonRecord> ProductRecords { get; set; }
    }

    public class JsonRecord
    {
        public string StockOrderNumber { get; set; }
        public string DeliveryNoteNumber { get; set; }
        public string PartNumber { get; set; }
        public string BatchNumber { get; set; }
        public long ProductRecordId { get; set; }
        public string ChargeNumber { get; set; }
        /// <summary>
        /// Quantity and ReceivedQty are separate decimals, and no code here compares or derives one
        /// from the other.
        /// </summary>
        public decimal Quantity { get; set; }
        public decimal ReceivedQty { get; set; }
}
}
