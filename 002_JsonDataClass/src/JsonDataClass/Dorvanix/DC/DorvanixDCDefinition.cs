/*
 * Describes one inbound payload: order and return-order keys, their dates, a storer and a seller
 * reference. Its detail lines reuse the outlet GRN detail class through the GRNDetails alias, so
 * both payloads have the same line fields.
 */
using System.Collections.Generic;
using GRNDetails = JsonDataClass.Dorvanix.SAP.DorvanixOutletGRNDetailJson;

namespace JsonDataClass.Dorvanix.DC
{
    public class DorvanixDcInboundJson
    {
        public DorvanixDcInboundJson()
        {
            this.Details = new List<GRNDetails>();
        }
        public string ExternPOKey { get; set; }
        public string ExternRDOKey { get; set; }
        public string StorerKey { get; set; }
        public string PODate { get; set; }
        public string RDODate { get; set; }
        public string SellersReference { get; set; }
        public List<GRNDetails> Details { get; set; }
    }
}
