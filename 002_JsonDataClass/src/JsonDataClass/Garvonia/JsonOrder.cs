/*
 * Models an order payload for Newtonsoft.Json: JsonOrder wraps OrderFormat headers, and each
 * header owns its own OrderDetailsFormat lines under items. Both lists are created by
 * constructors, so a new object can be filled row by row without null checks.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace JsonDataClass.Garvonia
{
    public class JsonOrder
    {
        public JsonOrder()
        {
            Orders = new List<OrderFormat>();
        }

        /// <summary>
        /// Required only takes effect when a DataAnnotations validator runs; it fails when Orders
        /// is null, for example after JSON that sets it to null, but an empty list passes.
        /// </summary>
        [Required]
        public List<OrderFormat> Orders { get; set; }
    }

    /// <summary>
    /// One flat record that holds every field the payload may send; keys missing from the JSON
    /// leave the strings null and total and qty at 0.
    /// </summary>
    public class OrderFormat
    {
        public OrderFormat()
        {
            items = new List<OrderDetailsFormat>();
        }
        public string ns_soid { get; set; }
        public string customer { get; set; }
        public string customer_id { get; set; }
        public string document_no { get; set; }
        /// <summary>
        /// The date is plain text and nothing here parses it, so its format is whatever the sender
        /// writes.
        /// </summary>
        public string date { get; set; }
        public string memo { get; set; }
        public string location { get; set; }
        public string location_id { get; set; }
        public string subsidiary { get; set; }
        public string subsidiary_id { get; set; }
        public string status { get; set; }
        public decimal total { get; set; }
        public string ns_toid { get; set; }
        public string employee { get; set; }
        public string employee_id { get; set; }
        public string from_location { get; set; }
        public string from_location_id { get; set; }
        public string to_location { get; set; }
        public string to_location_id { get; set; }
        public string ns_poid { get; set; }
        public string vendor { get; set; }
        public string vendor_id { get; set; }
        public string ns_raid { get; set; }
        public string createdform { get; set; }
        public string ns_vraid { get; set; }
        public string ns_woid { get; set; }
        public string sku { get; set; }
        public decimal qty { get; set; }
        public string sales_order { get; set; }
        public List<OrderDetailsFormat> items { get; set; }
    }

    public class OrderDetailsFormat
    {
        /// <summary>
        /// Each explicit name matches its property name, so a naming strategy set on the serializer
        /// does not rename these keys.
        /// </summary>
        [JsonProperty("id")]
        public string id { get; set; }
        [JsonProperty("name")]
        public string name { get; set; }
        [JsonProperty("type")]
        public string type { get; set; }
        [JsonProperty("qty")]
        public decimal qty { get; set; }
        [JsonProperty("amount")]
        public decimal amount { get; set; }
    }
}
