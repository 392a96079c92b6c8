/*
 * PelvilixJsonPOSUpdate carries one POS transaction: the store, POSId and reference, the sales
 * date and time as separate strings, an IsReturn flag, and item lines in Details.
 */
using System.Collections.Generic;

namespace JsonDataClass.Pelvilix
{
    public class PelvilixJsonPOSUpdate
    {
        public PelvilixJsonPOSUpdate()
        {
            Details = new List<POSUpdateDetails>();
        }
        public string StoreCode { get; set; }
        public string POSId { get; set; }
        public bool IsReturn { get; set; }
        public string RefNo { get; set; }
        public string SalesDate { get; set; }
        public string SalesTime { get; set; }
        public List<POSUpdateDetails> Details { get; set; }
    }
    /// <summary>
    /// Has the same three fields as POSRawRespDetails but is kept as its own type.
    /// </summary>
    public class POSUpdateDetails
    {
        public string ItemCode { get; set; }
        public int Quantity { get; set; }
        public string EPC { get; set; }
    }
}
