/*
 * Serial data for System.Text.Json: every property has a fixed JSON name and an ignore rule, so
 * written JSON holds only the fields that were set. Strings are dropped when null, and the int and
 * DateTime fields are dropped at their default values. JsonSerialInfoResponse wraps a list of
 * these with message and success.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace JsonDataClass.Sync
{
    public class JsonSerialInfo
    {
        [JsonPropertyName("epc")]
        [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        public string Epc { get; set; }

        [JsonPropertyName("posid")]
        [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        public string PosId { get; set; }


        [JsonPropertyName("itemmastercode")]
        [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        public string ItemMasterCode { get;set; }

        /// <summary>
        /// WhenWritingDefault drops 0, so ItemWithEpc = 0 is absent from the output and reads back
        /// as 0 anyway.
        /// </summary>
        [JsonPropertyName("itemwithepc")]
        [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
        public int ItemWithEpc { get; set; }

        [JsonPropertyName("itemuomcode")]
        [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        public string ItemUomCode { get; set; }

        [JsonPropertyName("warehousecode")]
        [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        public string WarehouseCode { get; set; }


        /// <summary>
        /// This key is written as CreatedDate while the other keys are lower case, and
        /// System.Text.Json matches names case-sensitively unless it is configured otherwise.
        /// </summary>
        [JsonPropertyName("CreatedDate")]
        [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
        public System.DateTime CreatedDate { get; set; }

        /// <summary>
        /// A DateTime left at DateTime.MinValue counts as default and is not written.
        /// </summary>
        [JsonPropertyName("updateddate")]
        [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
        public System.DateTime UpdatedDate { get; set; }

        [JsonPropertyName("qty")]
        [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
        public int Qty { get; set; }

        [JsonPropertyName("remark")]
        [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        public string Remark { get; set; }
    }

    public class JsonSerialInfoResponse
    {
        public JsonSerialInfoResponse()
        {
            Serials = new List<JsonSerialInfo>();
        }

        [JsonPropertyName("serials")]
        [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        public List<JsonSerialInfo> Serials { get; set; }

        [JsonPropertyName("message")]
        [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        public string Message { get; set; }

        /// <summary>
        /// Success has no ignore rule of its own, so false is written unless the serializer options
        /// say otherwise.
        /// </summary>
        [JsonPropertyName("success")]
        public bool Success { get; set; }
    }
}
