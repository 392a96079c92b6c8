/*
 * Carries a RefNo string and a POValid flag, both marked Required for DataAnnotations validation.
 */
using System.ComponentModel.DataAnnotations;

namespace JsonDataClass.GARMENIX
{
    public class GarmenixCancelSalesOrderJson
    {
        [Required]
        public string RefNo { get; set; }

        [Required]
        public bool POValid { get; set; }

    }
}
