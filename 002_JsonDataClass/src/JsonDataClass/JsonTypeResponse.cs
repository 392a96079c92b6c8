/*
 * Type lookup reply: JsonTypeResponse lists JsonType entries, each with a code, description,
 * active and adjust-in flags and an approval level.
 */
using System.Collections.Generic;

namespace JsonDataClass
{
    public class JsonTypeResponse
    {
        public JsonTypeResponse()
        {
            Types = new List<JsonType>();
        }
        public bool Success { get; set; }
        public string Message { get; set; }
        public List<JsonType> Types { get; set; }
    }

    public class JsonType
    {
        public int TypeId { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public bool IsActive { get; set; }
        public bool IsAdjustIn { get; set; }
        /// <summary>
        /// An int defaulting to 0 when not set.
        /// </summary>
        public int ApprovalLevel { get; set; }
        public JsonType()
        {

        }
    }
}
