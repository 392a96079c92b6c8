/*
 * Location data shapes: JsonLocation holds one location record with address, contact and flag
 * fields; JsonLocationList wraps many of them; and JsonLocationRequest pairs one with an
 * IsWarehouse flag. The constructors create LocationLists and BrandIds, so on a new object those
 * are empty rather than null, while ItemMasterIds stays null.
 */
using System.Collections.Generic;

namespace JsonDataClass
{
    public class JsonLocationList
    {
        public JsonLocationList()
        {
            // With Json.NET's default object-creation handling, incoming array items are added to
            // this pre-made list. Populating the same instance twice therefore appends to the list
            // rather than replacing it.
            LocationLists = new List<JsonLocation>();
        }
        public List<JsonLocation> LocationLists { get; set; }
    }

    public class JsonLocation
    {
        public JsonLocation()
        {
            BrandIds = new List<int>();
        }

        public int WarehouseId { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public bool IsActive { get; set; }
        public bool IsHq { get; set; }
        public bool IsParent { get; set; }
        public string Parent { get; set; }
        public string Region { get; set; }
        public string Warehouse { get; set; }
        public string Zone { get; set; }
        public int CompanyId { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string Address4 { get; set; }
        public string Phone1 { get; set; }
        public string Phone2 { get; set; }
        public string Fax1 { get; set; }
        public string Fax2 { get; set; }
        public string Email { get; set; }
        public string EPC { get; set; }
        public string Entity { get; set; }
        public int EntityId { get; set; }
        public int BinId { get; set; }
        public bool IsVSFA { get; set; }
        public bool IsOutlet { get; set; }
        public string LocationTypeId { get; set; }
        /// <summary>
        /// The elements are nullable ints, so null entries can sit in the list itself. Unlike
        /// BrandIds, the constructor does not create this list.
        /// </summary>
        public List<int?> ItemMasterIds { get; set; }
        public List<int> BrandIds { get; set; }

        public bool IsVirtual { get; set; }

    }

    public class JsonLocationRequest
    {
        public JsonLocation Warehouse { get; set; }
        public bool IsWarehouse { get; set; }
    }

    class JsonPrint
    {
    }
}
