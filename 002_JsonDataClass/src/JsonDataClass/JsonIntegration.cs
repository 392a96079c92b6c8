/*
 * Defines order shapes for integration: a receiving-side order typed by ReceivingDocType with a
 * vendor, and a delivery order typed by DeliveryDocType with a customer. Each order type has its
 * own list wrapper and line-detail class. Every wrapper and order constructor creates its child
 * list empty, while the detail classes have no constructor and hold only values. JsonIntegration
 * has no members at all. DocType and UpdateType read as their enum's zero value when not supplied.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Text.Json;

namespace JsonDataClass
{
    public class JsonIntegration
    {
        public JsonIntegration()
        {
        }
    }

      public class JsonIntegrationOrderList
    {
        public JsonIntegrationOrderList()
        {
            Orders = new List<JsonIntegrationOrder>();
        }
        public List<JsonIntegrationOrder> Orders { get; set; }

    }
    public class JsonIntegrationOrder
    {
        public JsonIntegrationOrder()
        {
            OrderDetails = new List<JsonIntegationOrderDetails>();
        }
        public string OrderNo { get; set; }
        public string Vendor { get; set; }
        public string WarehouseCode { get; set; }
        /// <summary>
        /// WarehouseCode and the Warehouse object sit side by side with no code keeping them in
        /// step. The delivery order carries only the code.
        /// </summary>
        public JsonLocation Warehouse { get; set; }
        public string Remark { get; set; }
        public bool Cancelled { get; set; }
        public ReceivingDocType DocType { get; set; }
        public UpdateType UpdateType { get; set; }
        public bool IsPosted { get; set; }
        public List<JsonIntegationOrderDetails> OrderDetails { get; set; }
    }

    public class JsonIntegationOrderDetails
    {
        public string ItemMasterCode { get; set; }
        public string ItemUomCode { get; set; }
        /// <summary>
        /// OrderQty and UnitPrice are decimal, so fractional quantities such as 2.5 are
        /// representable. LineNo and EpcCode exist only on this detail, not on the delivery detail.
        /// </summary>
        public decimal OrderQty { get; set; }
        public bool IsCancelled { get; set; }
        public decimal UnitPrice { get; set; }
        public string Remarks { get; set; }
        public int LineNo { get; set; }
        public string EpcCode { get; set; }
    }

    public class JsonIntegrationDeliveryOrderList
    {
        public JsonIntegrationDeliveryOrderList()
        {
            Orders = new List<JsonIntegrationDeliveryOrder>();
        }
        public List<JsonIntegrationDeliveryOrder> Orders { get; set; }
    }
    public class JsonIntegrationDeliveryOrder
    {
        public JsonIntegrationDeliveryOrder()
        {
            OrderDetails = new List<JsonIntegationDeliveryOrderDetails>();
        }
        public string OrderNo { get; set; }
        public string Customer { get; set; }
        public bool Cancelled { get; set; }
        public string WarehouseCode { get; set; }
        public string Remark { get; set; }
        public DeliveryDocType DocType { get; set; }
        public UpdateType UpdateType { get; set; }
        public bool IsPosted { get; set; }
        public List<JsonIntegationDeliveryOrderDetails> OrderDetails { get; set; }
    }

    public class JsonIntegationDeliveryOrderDetails
    {
        public string ItemMasterCode { get; set; }
        public string ItemUomCode { get; set; }
        public decimal OrderQty { get; set; }
        public bool IsCancelled { get; set; }
        public string Remarks { get; set; }
        public decimal UnitPrice { get; set; }
    }

    

    
}
