/*
 * Login and batch replies: JsonApiLoginResponse returns a token with its expiry time and warehouse
 * code, and JsonBatchResponse carries an HTTP status code with two serial lists the constructor
 * creates empty.
 */
using System;
using System.Collections.Generic;

namespace JsonDataClass
{
    public class JsonApiLoginResponse
    {

        public bool Success { get; set; }
        public string Message { get; set; }
        public string Token { get; set; }
        /// <summary>
        /// A DateTime value type, so it holds DateTime.MinValue rather than null when not set.
        /// </summary>
        public DateTime ValidTill { get; set; }

        public string WarehouseCode { get; set; }
        public JsonApiLoginResponse()
        {

        }
    }

    public class JsonBatchResponse
    {
        public JsonBatchResponse()
        {
            SyncSerial = new List<JsonSyncItemSerialPelvilix>();
            SerialList = new List<JsonItemSerial>();
        }
        public bool Success { get; set; }
        /// <summary>
        /// Typed as HttpStatusCode, so it holds the enum's zero value until assigned.
        /// </summary>
        public System.Net.HttpStatusCode StatusCode { get; set; }
        public string Message { get; set; }
        public List<JsonItemSerial> SerialList { get; set; }
        public List<JsonSyncItemSerialPelvilix> SyncSerial { get; set; }

    }
}
