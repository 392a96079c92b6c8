/*
 * Reason list reply: JsonReasonListResp wraps JsonReason entries in an empty-at-start list, each
 * reason having an id, code, description, last update time and an AdjustIn flag.
 */
using System;
using System.Collections.Generic;

namespace JsonDataClass
{
    public class JsonReasonListResp 
    {
        public JsonReasonListResp()
        {
            ReasonLists = new List<JsonReason>();
        }

        public bool Success { get; set; }
        public string Message { get; set; }
        public List<JsonReason> ReasonLists { get; set; }
    }

    public class JsonReason
    {
        public JsonReason() { }
        public int ReasonId { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public DateTime LastUpdated { get; set; }
        /// <summary>
        /// Defaults to false when not set, so a reason with no value counts as not adjusting in.
        /// </summary>
        public bool AdjustIn { get; set; }
    }
}
