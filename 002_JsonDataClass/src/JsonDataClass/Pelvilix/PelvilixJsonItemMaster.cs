/*
 * Flat item master record: codes and descriptions are strings, GrossWeight and NettWeight are
 * decimals, and RFIDFlag, ItemFlag and ItemFlagVSFA are booleans.
 */
namespace JsonDataClass.Pelvilix
{
    public class PelvilixJsonItemMaster
    {
        public string ItemCode { get; set; }
        public string ItemDescription { get; set; }
        public string LongDesc { get; set; }
        public string UPC { get; set; }
        public string ItemBrandCode { get; set; }
        public string ItemBrandDesc { get; set; }
        public string ItemCategory { get; set; }
        public string ItemCategoryDesc { get; set; }
        public string ItemSubGroup { get; set; }
        public string ItemSubGroupDesc { get; set; }
        public string ItemSubSubGroup { get; set; }
        public string ItemSubSubGroupDesc { get; set; }
        /// <summary>
        /// When the JSON leaves them out, the weights stay at 0 and the three flags at false, so a
        /// missing value cannot be told apart from a real zero or false.
        /// </summary>
        public decimal GrossWeight { get; set; }
        public decimal NettWeight { get; set; }
        public string SizeCode { get; set; }
        public string SizeDesc { get; set; }
        public string ColorCode { get; set; }
        public string ColorDesc { get; set; }
        public bool RFIDFlag { get; set; }
        public bool ItemFlag { get; set; }
        public bool ItemFlagVSFA { get; set; }
        public string Remark { get; set; }
    }
}
