/*
 * JsonPosting bundles serial rows with store, POS id, remark and a DateTime SalesDate, and
 * JsonPostingResponse returns only Success and Message.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace JsonDataClass.Sync
{
    public class JsonPosting
    {
        public JsonPosting()
        {
            Serials = new List<JsonSerialInfo>();
        }

        /// <summary>
        /// When written by System.Text.Json, each JsonSerialInfo leaves out its null or default
        /// fields.
        /// </summary>
        public List<JsonSerialInfo> Serials { get; set; }
        public string PosId { get; set; }
        public string StoreCode { get; set; }
        public string Remark { get; set; }
        public System.DateTime SalesDate { get; set; }
    }

    public class JsonPostingResponse
    {
        public bool Success { get; set; }
        public string Message { get; set; }
    }
}
