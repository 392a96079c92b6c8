/*
 * Response envelopes for order queries, each pairing Success and Message with a list the
 * constructor creates empty, so callers can add to or iterate it on a fresh instance without a
 * null check.
 */
using JsonDataClass;
using System.Collections.Generic;

namespace JsonDataClass
{
    public class JsonItemOrdersResponse
    {
        public JsonItemOrdersResponse()
        {
            Orders = new List<JsonItemOrder>();
        }
        public bool Success { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// Single-order slot; unlike Orders it is not created by the constructor and stays null
        /// unless set.
        /// </summary>
        public JsonItemOrder Order { get; set; }
        public List<JsonItemOrder> Orders { get; set; }
    }

    public class JsonSqlDeliveryOrdersResponse
    {
        public JsonSqlDeliveryOrdersResponse()
        {
            // Starts empty, so an empty list rather than null means no orders were added.
            Orders = new List<JsonSqlDeliveryOrder>();
        }

        public bool Success { get; set; }
        public string Message { get; set; }
        public List<JsonSqlDeliveryOrder> Orders { get; set; }
    }

    public class JsonItemOrdersResponseMinimum
    {
        public JsonItemOrdersResponseMinimum()
        {
            // Same empty-list start as the fuller response, holding JsonItemOrderMinimum entries
            // instead.
            Orders = new List<JsonItemOrderMinimum>();
        }
        public bool Success { get; set; }
        public string Message { get; set; }
        public List<JsonItemOrderMinimum> Orders { get; set; }
    }

    public class JsonItemOrderDetailsResponse
    {
        public JsonItemOrderDetailsResponse()
        {
            // Details starts empty, so a reply with no lines serializes as an empty list.
            Details = new List<JsonItemOrderDetails>();
        }
        public bool Success { get; set; }
        public string Message { get; set; }
        public List<JsonItemOrderDetails> Details { get; set; }
    }
}
