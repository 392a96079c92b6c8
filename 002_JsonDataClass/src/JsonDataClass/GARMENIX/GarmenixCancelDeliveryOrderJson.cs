/*
 * Carries a DORefNo string and a POValid flag, both marked Required for DataAnnotations
 * validation.
 */
using System.ComponentModel.DataAnnotations;

namespace JsonDataClass.GARMENIX
{
    public class GarmenixCancelDeliveryOrderJson
    {
        [Required]
        public string DORefNo { get; set; }

        [Required]
        public bool POValid { get; set; }

    }
}
