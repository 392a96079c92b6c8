/*
 * Header plus lines for a POASN document: PelvilixJsonPOASN holds the warehouse, type, reference,
 * dates, vendor and remark, and its POASNDetailFormat lines sit in Details, which the constructor
 * creates empty.
 */
using System.Collections.Generic;
namespace JsonDataClass.Pelvilix
{
    public class PelvilixJsonPOASN
    {
        public PelvilixJsonPOASN()
        {
            Details = new List<POASNDetailFormat>();
        }
        public string WarehouseId { get; set; }
        public string DocType { get; set; }
        public string ReceivingRefNo { get; set; }
        /// <summary>
        /// DocDate and OrderDate are strings, and this class does no date parsing.
        /// </summary>
        public string DocDate { get; set; }
        public string OrderDate { get; set; }
        public string VendorId { get; set; }
        public string Remark { get; set; }

        public List<POASNDetailFormat> Details { get; set; }

    }

    public class POASNDetailFormat
    {
        public string SupplierRefNo { get; set; }
        public string CtnNumber { get; set; }
        /// <summary>
        /// LineNo is a string here, unlike the int LineNo on the V2 classes.
        /// </summary>
        public string LineNo { get; set; }
        public string ItemCode { get; set; }
        public decimal Qty { get; set; }
        public string LineRemark { get; set; }
    }
}
