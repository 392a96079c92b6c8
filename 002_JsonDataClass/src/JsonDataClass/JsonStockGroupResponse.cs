/*
 * Stock group records and their list wrapper; each JsonStockGroup carries codes, descriptions, an
 * image string and company id, with LastUpdate stamped at construction.
 */
using System;
using System.Collections.Generic;

namespace JsonDataClass
{
    public class JsonStockGroupList
    {
        public JsonStockGroupList()
        {
            StockGroupList = new List<JsonStockGroup>();
        }
        public List<JsonStockGroup> StockGroupList { get; set; }
    }
    public class JsonStockGroup
    {
        public JsonStockGroup()
        {
            // Local clock time at the moment of construction; any later assignment replaces it.
            LastUpdate = DateTime.Now;
        }
        public int GroupId { get; set; }
        public bool IsActive { get; set; }
        public string StockGroup { get; set; }
        public string ShortCode { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        public string SaleCode { get; set; }
        public string Note { get; set; }
        public string ImageBinStr { get; set; }
        public DateTime LastUpdate { get; set; }
        public int CompanyId { get; set; }
    }
}
