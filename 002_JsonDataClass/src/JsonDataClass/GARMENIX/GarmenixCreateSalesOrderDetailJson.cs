/*
 * Validates one sales-order line with data annotations. Qty must lie in 1..int.MaxValue, so a
 * missing or 0 quantity fails, while UnitPrice accepts 0 and upward.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace JsonDataClass.GARMENIX
{
    public class GarmenixCreateSalesOrderDetailJson
    {
        [Required]
        public string ItemCode { get; set; }
        [Required]
        public string UOM { get; set; }
        [Required]
        [Range(1, int.MaxValue, ErrorMessage = "Qty must be greater than 0.")]
        public int Qty { get; set; }
        [Required]
        [Range(0, (double)decimal.MaxValue, ErrorMessage = "UnitPrice must be positive number.")]
        public decimal UnitPrice { get; set; }
    }
}
