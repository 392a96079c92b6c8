/*
 * Replies for item master, EPC, image, unit of measure and location lookups. Each type carries
 * Success and Message beside its payload; the constructors create every list empty, while
 * single-object slots such as Item, Location and Image stay null until set.
 * JsonItemLocationResponse gathers locations, virtual zones and three levels of item groups in one
 * reply, with attempt and stock count numbers alongside.
 */
using JsonDataClass;
using System.Collections.Generic;

namespace JsonDataClass
{
    public class JsonItemMasterResponse
    {
        /// <summary>
        /// Not created by the constructor, so it is null unless a caller assigns a master.
        /// </summary>
        public JsonItemMaster Item { get; set; }
        public bool Success { get; set; }
        public string Message { get; set; }
        public JsonItemMasterResponse()
        {

        }
    }

    public class JsonEpcListResponse
    {
        public JsonEpcListResponse()
        {
            // Strings only, so each entry is the EPC text with no item data attached.
            EpcList = new List<string>();
        }
        public bool Success { get; set; }
        public string Message { get; set; }
        public List<string> EpcList { get; set; }
    }

    public class JsonItemMastersResponse
    {
        public JsonItemMastersResponse()
        {
            Items = new List<JsonItemMaster>();
        }
        public bool Success { get; set; }
        public string Message { get; set; }
        public string Description { get; set; }
        public string Location { get; set; }
        /// <summary>
        /// An int here; the long version in JsonItemsResponse accepts larger identifiers.
        /// </summary>
        public int StockTakeMasterId { get; set; }
        public List<JsonItemMaster> Items { get; set; }
    }
    public class JsonItemImgResponse
    {
        public JsonItemImgResponse()
        {

        }
        public bool Success { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// A single string; the constructor leaves it null, so a reply without an image carries
        /// null rather than an empty string.
        /// </summary>
        public string Image { get; set; }
    }

    public class JsonAllItemInfoResponse
    {
        public JsonAllItemInfoResponse()
        {
            ItemMasters = new List<JsonItemMaster>();
            // Both lists start empty, so masters and unit of measure rows can be filled
            // independently and either may stay empty.
            ItemUoms = new List<JsonUom>();
        }
        public bool Success { get; set; }
        public string Message { get; set; }
        public List<JsonItemMaster> ItemMasters { get; set; }
        public List<JsonUom> ItemUoms { get; set; }
    }

    public class JsonItemUomResponse
    {
        public JsonItemUomResponse()
        {
            Uoms = new List<JsonUom>();
        }
        public bool Success { get; set; }
        public string Message { get; set; }
        public List<JsonUom> Uoms { get; set; }
    }

    public class JsonItemLocationResponse
    {
        public JsonItemLocationResponse()
        {
            // All five lists are created here, so any of them can be appended to without a null
            // check; Location is the only reference left null.
            Locations = new List<JsonLocation>();
            VirtualZones = new List<string>();
            Groups = new List<JsonItemGrp>();
            SubGroups = new List<JsonSubItemGroup>();
            SubSubGroups = new List<JsonSubSubItemGroup>();
        }
        public bool Success { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// Single location kept apart from Locations; setting one does not touch the other.
        /// </summary>
        public JsonLocation Location { get; set; }
        public List<JsonLocation> Locations { get; set; }

        public List<JsonItemGrp> Groups { get; set; }

        public List<JsonSubItemGroup> SubGroups { get; set; }
        public List<JsonSubSubItemGroup> SubSubGroups { get; set; }
        public List<string> VirtualZones { get; set; }
        /// <summary>
        /// Int and long default to 0 when not set, so 0 can mean either zero or never assigned.
        /// </summary>
        public int Attempts { get; set; }
        public long StockCountId { get; set; }
    }
}
