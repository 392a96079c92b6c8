/*
 * Details has no initialiser, so it stays null until set. Required rejects null but accepts an
 * empty list.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace JsonDataClass.GARMENIX
{
    public class GarmenixItemMasterListJson
    {
        [Required]
        public List<GarmenixItemMasterJson> Details { get; set; }
        
    }
}
