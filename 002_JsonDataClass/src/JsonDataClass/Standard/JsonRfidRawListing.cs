/*
 * Listing envelope for raw RFID reads. Success and Message report the outcome, and each
 * RfidRawViewFormat row holds an EPC with its CreatedDate string.
 */
using System.Collections.Generic;

namespace JsonDataClass.Standard
{
    public class JsonRfidRawListing
    {
        public JsonRfidRawListing()
        {
            RfidRawListing = new List<RfidRawViewFormat>();
        }
        public bool Success { get; set; }
        public string Message { get; set; }
        public List<RfidRawViewFormat> RfidRawListing { get; set; }
    }

    public class RfidRawViewFormat
    {
        public string EPC { get; set; }
        public string CreatedDate { get; set; }
    }
}
