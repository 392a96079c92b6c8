/*
 * Transfer document header with details: PelvilixJsonDODN2 names a reference, source and
 * destination warehouses, type and remark, and holds DODN2DetailFormat lines in a list the
 * constructor creates empty.
 */
using System.Collections.Generic;

namespace JsonDataClass.Pelvilix
{
    public class PelvilixJsonDODN2
    {
        public PelvilixJsonDODN2()
        {
            Details = new List<DODN2DetailFormat>();
        }
        public string RefNo { get; set; }
        public string WarehouseId { get; set; }
        public string DocType { get; set; }
        public string DestinationWarehouse { get; set; }
        public string Remark { get; set; }
        public List<DODN2DetailFormat> Details { get; set; }
    }
    public class DODN2DetailFormat
    {
        /// <summary>
        /// Each line carries its own picking list suffix and delivery number, so one document can
        /// span several deliveries.
        /// </summary>
        public string PickingListSuffix { get; set; }
        public string LineNumber { get; set; }
        public string ItemCode { get; set; }
        public string ItemUOM { get; set; }
        /// <summary>
        /// Decimal quantity, exact for fractional amounts; LineNumber stays a string.
        /// </summary>
        public decimal Qty { get; set; }
        public string DeliveryNumber { get; set; }
        public DODN2DetailFormat()
        {

        }
    }

}
