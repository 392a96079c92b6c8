/*
 * Item lookup: JsonSku gives the code, id, a nullable IsRfid, the description and IsFA, and
 * JsonSkuResponse returns one JsonSku, with Sku null until set.
 */
namespace JsonDataClass.V2
{
    public class JsonSku
    {
        public string ItemMasterCode { get; set; }
        public int ItemMasterId { get; set; }
        public bool? IsRfid { get; set; }
        public string Description { get; set; }
        public bool IsFA { get; set; }
    }

    public class JsonSkuResponse
    {
        public JsonSku Sku { get; set; }
        public bool Success { get; set; }
        public string Message { get; set; }
    }
}
