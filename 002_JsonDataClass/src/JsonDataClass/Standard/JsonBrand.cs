/*
 * Brand data in two shapes: JsonBrand wraps BrandFormat rows of just Code and Description.
 * JsonBrandListing adds Success and Message to BrandViewFormat rows that also carry company,
 * active state and audit fields.
 */
using System.Collections.Generic;

namespace JsonDataClass.Standard
{
    public class JsonBrand
    {
        public JsonBrand()
        {
            Brands = new List<BrandFormat>();
        }
        public List<BrandFormat> Brands { get; set; }
    }

    public class BrandFormat
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }

    public class JsonBrandListing
    {
        public JsonBrandListing()
        {
            BrandListing = new List<BrandViewFormat>();
        }
        public bool Success { get; set; }
        public string Message { get; set; }
        public List<BrandViewFormat> BrandListing { get; set; }
    }

    /// <summary>
    /// The audit user and date fields are strings, so dates keep whatever format the source writes.
    /// </summary>
    public class BrandViewFormat
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public string Company { get; set; }
        public bool IsActive { get; set; }
        public string CreatedBy { get; set; }
        public string CreatedDate { get; set; }
        public string UpdatedBy { get; set; }
        public string UpdatedDate { get; set; }
        public string DeactivatedBy { get; set; }
        public string DeactivatedDate { get; set; }
    }
}
