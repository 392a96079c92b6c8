/*
 * Carries a sales-order header plus its lines and marks most fields Required, which by default
 * rejects null, empty and whitespace strings. Dates stay strings, so no format is checked here.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace JsonDataClass.GARMENIX
{
    public class GarmenixCreateSalesOrderJson
    {
        [Required]
        public string DocType { get; set; }
        [Required]
        public string RefNo { get; set; }
        [Required]
        public string DocDate { get; set; }
        [Required]
        public string PORefNo { get; set; }
        [Required]
        public string CustomerName { get; set; }
        [Required]
        public string CustomerCode { get; set; }
        [Required]
        public string SalesmanCode { get; set; }
        [Required]
        public string DeliveryAddress { get; set; }
        /// <summary>
        /// ExpDeliveryDate and WarehouseCode have no Required and may be null or empty.
        /// </summary>
        public string ExpDeliveryDate { get; set; }
        [Required]
        public string RouteId { get; set; }
        [Required]
        public string TransporterName { get; set; }
        public string WarehouseCode { get; set; }

        /// <summary>
        /// Required only rejects a null list; the initial empty list passes, so an order with no
        /// lines is still valid here.
        /// </summary>
        [Required]
        public List<GarmenixCreateSalesOrderDetailJson> Details { get; set; } = new List<GarmenixCreateSalesOrderDetailJson>();

    }
}
