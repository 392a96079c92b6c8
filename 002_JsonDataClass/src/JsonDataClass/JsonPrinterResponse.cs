/*
 * Printer lookup and reprint shapes: JsonPrinterResponse lists JsonPrinter entries,
 * JsonReprintJobs names a user, a printer and the queue ids to reprint, and
 * JsonReprintLoginResponse returns the user id after a reprint login.
 */
using System.Collections.Generic;

namespace JsonDataClass
{
    public class JsonPrinterResponse
    {
        public JsonPrinterResponse()
        {
            Printers = new List<JsonPrinter>();
        }
        public bool Success { get; set; }
        public string Message { get; set; }
        public List<JsonPrinter> Printers { get; set; }
    }

    public class JsonPrinter
    {
        public int PrinterId { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }

        public JsonPrinter()
        {

        }
    }
    public class JsonReprintJobs
    {
        public JsonReprintJobs()
        {
            // Created empty, so an unset job carries no queue ids rather than null.
            QueueIdList = new List<int>();
        }
        public int UserId { get; set; }
        public int PrinterId { get; set; }
        public List<int> QueueIdList { get; set; }
    }

    public class JsonReprintLoginResponse
    {
        public JsonReprintLoginResponse()
        {

        }
        public bool Success { get; set; }
        /// <summary>
        /// An int defaulting to 0 when not set, so read Success before trusting it.
        /// </summary>
        public int UserId { get; set; }
        public string Message { get; set; }
    }
}
