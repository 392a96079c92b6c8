/*
 * Bin data in two shapes: JsonBin wraps BinFormat rows, and JsonBinListing adds Success and
 * Message to a list of BinViewFormat rows. Both wrappers create their lists empty in the
 * constructor.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace JsonDataClass.Standard
{
    public class JsonBin
    {
        public JsonBin()
        {
            Bin = new List<BinFormat>();
        }

        public List<BinFormat> Bin { get; set; }
    }

    public class BinFormat
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public string Warehouse { get; set; }
        /// <summary>
        /// Here staging is one StagingType value, while BinViewFormat exposes three separate string
        /// flags; neither class converts between the two forms.
        /// </summary>
        public StagingType Staging { get; set; }
        public string Entity { get; set; }
        public string NewCode { get; set; }
        public bool IsActive { get; set; }
        public string Zone { get; set; }
    }

    public class JsonBinListing
    {
        public JsonBinListing()
        {
            BinListing = new List<BinViewFormat>();
        }
        public bool Success { get; set; }
        public string Message { get; set; }
        public List<BinViewFormat> BinListing { get; set; }
    }

    /// <summary>
    /// The created, updated and deactivated audit fields come as pairs of user and date strings,
    /// and the dates are not parsed.
    /// </summary>
    public class BinViewFormat
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public string Zone { get; set; }
        public string Warehouse { get; set; }
        public string IsReceivingStaging { get; set; }
        public string IsPickingStaging { get; set; }
        public string IsIssuanceStaging { get; set; }
        /// <summary>
        /// IsActive is the only bool in this row, since the three staging flags are strings.
        /// </summary>
        public bool IsActive { get; set; }
        public string CreatedBy { get; set; }
        public string CreatedDate { get; set; }
        public string UpdatedBy { get; set; }
        public string UpdatedDate { get; set; }
        public string DeactivatedBy { get; set; }
        public string DeactivatedDate { get; set; }
        public string Entity { get; set; }
    }
}
