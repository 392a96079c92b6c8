/*
 * Request and response shapes for a POS lookup: PelvilixJsonGetPOSRaw holds StoreCode, PosId and
 * RefNo. PelvilixJsonGetPOSResp repeats those same keys next to Success, Message and a Details
 * list of POSRawRespDetails.
 */
using System.Collections.Generic;

namespace JsonDataClass.Pelvilix
{
    public class PelvilixJsonGetPOSRaw
    {
        public string StoreCode { get; set; }
        public string PosId { get; set; }
        public string RefNo { get; set; }

    }

    public class PelvilixJsonGetPOSResp
    {
        public PelvilixJsonGetPOSResp()
        {
            Details = new List<POSRawRespDetails>();
        }
        public bool Success { get; set; }
        public string Message { get; set; }
        public string StoreCode { get; set; }
        public string PosId { get; set; }
        public string RefNo { get; set; }
        public List<POSRawRespDetails> Details { get; set; }

    }

    /// <summary>
    /// Quantity is an int, so it cannot hold a fractional amount.
    /// </summary>
    public class POSRawRespDetails
    {        
        public string ItemCode { get; set; }
        public int Quantity { get; set; }
        public string EPC { get; set; }
    }
}
