/*
 * Result shapes for simple and per-item replies: JsonDetailedResponse holds one
 * DetailedResponseFormat per identifier, each with its own success flag and message, so one reply
 * can report some entries passing and others failing.
 */
using System.Collections.Generic;

namespace JsonDataClass
{
    public class JsonSimpleResponse
    {
        /// <summary>
        /// Lowercase names, unlike the other response types; a serializer that keeps names as
        /// written emits success and message.
        /// </summary>
        public bool success { get; set; }
        public string message { get; set; }
        public JsonSimpleResponse()
        {

        }
    }

    public class JsonDetailedResponse
    {
        public JsonDetailedResponse()
        {
            // Created empty so a fresh response can be appended to at once.
            responseDetail = new List<DetailedResponseFormat>();
        }
        public List<DetailedResponseFormat> responseDetail { get; set; }
    }

    public class DetailedResponseFormat
    {
        public string Identifier { get; set; }
        public bool Success { get; set; }
        public string Message { get; set; }
        public DetailedResponseFormat()
        {

        }
    }
}
