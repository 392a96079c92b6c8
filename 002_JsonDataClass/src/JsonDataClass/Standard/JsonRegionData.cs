/*
 * Region data shapes. JsonRegion carries RegionFormat entries of code, description and country.
 * JsonRegionListing wraps RegionViewFormat rows with a Success flag and a Message, and each view
 * row adds an active flag and who/when audit fields stored as strings.
 */
using System.Collections.Generic;

namespace JsonDataClass.Standard
{
    public class JsonRegion
    {
        /// <summary>
        /// Regions starts as an empty list, so a new JsonRegion can be filled with Add without a
        /// null check, though the setter can still replace the list with null.
        /// </summary>
        public JsonRegion()
        {
            Regions = new List<RegionFormat>();
        }
        public List<RegionFormat> Regions { get; set; }
    }

    public class RegionFormat
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public string Country { get; set; }
    }

    public class JsonRegionListing
    {
        public JsonRegionListing()
        {
            RegionListing = new List<RegionViewFormat>();
        }
        public bool Success { get; set; }
        public string Message { get; set; }
        public List<RegionViewFormat> RegionListing { get; set; }
    }

    public class RegionViewFormat
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public string Country { get; set; }
        public bool IsActive { get; set; }
        public string CreatedBy { get; set; }
        public string CreatedDate { get; set; }
        public string UpdatedBy { get; set; }
        public string UpdatedDate { get; set; }
        public string DeactivatedBy { get; set; }
        public string DeactivatedDate { get; set; }
    }
}
