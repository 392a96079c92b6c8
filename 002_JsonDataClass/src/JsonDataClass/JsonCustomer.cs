/*
 * Describes customer records and two list wrappers for them. JsonCustomerList holds a bare list,
 * while its nested JsonCustomerListResponse adds a Success flag and a Message beside the same kind
 * of list. Both wrappers create an empty Customers list in their constructors, so a new wrapper
 * can be added to without a null check. JsonCustomer itself has no behaviour: its audit fields
 * hold user ids as ints, and its dates read DateTime.MinValue until set.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Newtonsoft.Json;

namespace JsonDataClass
{
    public class JsonCustomerList
    {
        public JsonCustomerList()
        {
            Customers = new List<JsonCustomer>();
        }

        public List<JsonCustomer> Customers { get; set; }

        /// <summary>
        /// Being nested, this type is named JsonCustomerList.JsonCustomerListResponse from outside.
        /// Its Customers list is its own and is unrelated to any outer instance's list.
        /// </summary>
        public class JsonCustomerListResponse
        {
            public JsonCustomerListResponse()
            {
                Customers = new List<JsonCustomer>();
            }
            public bool Success { get; set; }
            public string Message { get; set; }
            public List<JsonCustomer> Customers { get; set; }
        }

    }

    public class JsonCustomer
    {
        public JsonCustomer()
        {
        
        }
        public string AccNo { get; set; }
        public string CompanyName { get; set; }
        public string Description { get; set; }
        public string RegisterNo { get; set; }
        public string Group { get; set; }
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
        public DateTime LastUpdated { get; set; }
        public DateTime CreatedDate { get; set; }
        public int LastUpdatedBy { get; set; }
        public int CreatedBy { get; set; }

    }
}
