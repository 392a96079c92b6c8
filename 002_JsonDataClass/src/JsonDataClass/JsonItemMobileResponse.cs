/*
 * Item and serial list replies whose constructors create their lists empty, so a fresh instance
 * never hands out a null Items or SerialNos. JsonItemsResponse also carries context for the list,
 * such as location, stock take master, case and DoNum.
 */
using System.Collections.Generic;

namespace JsonDataClass
{
    public class JsonItemsResponse
    {
        public JsonItemsResponse()
        {
            Items = new List<JsonItem>();
        }
        public bool Success { get; set; }
        public string Message { get; set; }
        public string Description { get; set; }
        public string Location { get; set; }
        /// <summary>
        /// A long, so identifiers above int.MaxValue (2,147,483,647) still fit;
        /// JsonItemMastersResponse holds the same name as an int.
        /// </summary>
        public long StockTakeMasterId { get; set; }
        public int CaseId { get; set; }
        public string DoNum { get; set; }
        public List<JsonItem> Items { get; set; }
    }
    public class JsonStockCountItemSerialResponse
    {
        public JsonStockCountItemSerialResponse()
        {
            SerialNos = new List<JsonStockCountItemSerial>();
        }
        public List<JsonStockCountItemSerial> SerialNos { get; set; }
        public bool Success { get; set; }
        public string Message { get; set; }
    }
}
