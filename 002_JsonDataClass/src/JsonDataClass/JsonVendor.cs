/*
 * Vendor records and their lists: JsonVendor holds account, company, address, contact, status and
 * audit fields, and JsonVendorList wraps them, with a nested response type that adds Success and
 * Message.
 */
using System;
using System.Collections.Generic;

namespace JsonDataClass
{
    public class JsonVendorList
    {
        public JsonVendorList()
        {
            Vendors = new List<JsonVendor>();
        }
        public List<JsonVendor> Vendors { get; set; }

        /// <summary>
        /// Nested, so outside code names it JsonVendorList.JsonVendorListResponse; it keeps its own
        /// Vendors list apart from the outer one.
        /// </summary>
        public class JsonVendorListResponse
        {
            public JsonVendorListResponse()
            {
                // Created empty like the outer list, so neither starts null.
                Vendors = new List<JsonVendor>();
            }
            public bool Success { get; set; }
            public string Message { get; set; }
            public List<JsonVendor> Vendors { get; set; }
        }
    }
    public class JsonVendor
    {
        public JsonVendor()
        {

        }
        /// <summary>
        /// Four address lines are kept apart, with no single combined address field.
        /// </summary>
        public string AccNo { get; set; }
        public string CompanyName { get; set; }
        public string Description { get; set; }
        public string RegisterNo { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string Address4 { get; set; }
        public string PostCode { get; set; }
        public string Attention { get; set; }
        public string Phone1 { get; set; }
        public string Phone2 { get; set; }
        public string Email { get; set; }
        public string Fax1 { get; set; }
        public string Fax2 { get; set; }
        public bool IsActive { get; set; }
        public int CompanyId { get; set; }
        /// <summary>
        /// Audit times are non-nullable and default to DateTime.MinValue; the audit user ids
        /// default to 0.
        /// </summary>
        public DateTime LastUpdated { get; set; }
        public DateTime CreatedDate { get; set; }
        public int LastUpdatedBy { get; set; }
        public int CreatedBy { get; set; }
    }
}
