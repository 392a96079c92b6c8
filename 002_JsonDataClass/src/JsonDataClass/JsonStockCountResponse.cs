/*
 * Stock count setup: JsonStockCount holds one JsonStockCountType per attempt, each either marked
 * as the whole warehouse or narrowed by lists of zone, bin, group, subgroup and item master ids.
 */
using System.Collections.Generic;

namespace JsonDataClass
{
    public class JsonStockCount
    {
        public JsonStockCount()
        {
            StockCountTypeList = new List<JsonStockCountType>();
        }
        public List<JsonStockCountType> StockCountTypeList { get; set; }
    }
    public class JsonStockCountType
    {
        public int Attempt { get; set; }
        public bool WholeWarehouse { get; set; }
        /// <summary>
        /// None of these id lists is created, so each is null unless assigned; read them with a
        /// null check.
        /// </summary>
        public List<int> ZoneIds { get; set; }
        public List<int> BinIds { get; set; }
        public List<int> ItemGroupIds { get; set; }
        public List<int> SubGroupIds { get; set; }
        public List<int> SubGroup2Ids { get; set; }
        public List<int> ItemMasterIds { get; set; }
    }
}
