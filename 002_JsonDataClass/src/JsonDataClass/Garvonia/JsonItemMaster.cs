/*
 * Holds an item master list: JsonItemMaster wraps ItemMasterFormat rows whose five fields,
 * ns_itemid, name, unit, description and upc, are all strings and are not parsed.
 */
using System.Collections.Generic;

namespace JsonDataClass.Garvonia
{
    public class JsonItemMaster
    {
        public JsonItemMaster()
        {
            ItemMaster = new List<ItemMasterFormat>();
        }
        public List<ItemMasterFormat> ItemMaster { get; set; }
    }

    public class ItemMasterFormat
    {
        public string ns_itemid { get; set; }
        public string name { get; set; }
        public string unit { get; set; }
        public string description { get; set; }
        public string upc { get; set; }
    }
}
