/*
 * Returns a zone listing: a success flag, a message, and zero or more zone rows held in a list
 * that starts empty.
 */
using System.Collections.Generic;

namespace JsonDataClass.Standard
{
    public class JsonZoneListing
    {
        public JsonZoneListing()
        {
            this.ZoneListing = new List<ZoneViewFormat>();
        }
        public bool Success { get; set; }
        public string Message { get; set; }
        public List<ZoneViewFormat> ZoneListing { get; set; }
    }

    /// <summary>
    /// Warehouse and Entity are plain strings rather than ids. The created, updated and deactivated
    /// dates are text too, so their format is whatever the producer writes.
    /// </summary>
    public class ZoneViewFormat
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public string Warehouse { get; set; }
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
