/*
 * Flat store master record of string identifiers, description, delivery address lines, contact
 * fields, price type and currency, plus an isActive flag.
 */
namespace JsonDataClass.Pelvilix
{
    public class PelvilixJsonStoreMaster
    {
        public string CompanyId { get; set; }
        public string EntityID { get; set; }
        public string FacilityId { get; set; }
        public string LocTypeId { get; set; }
        public string LocationId { get; set; }
        public string LocationDesc { get; set; }
        public string BrandId { get; set; }
        public string DeliveryAddress1 { get; set; }
        public string DeliveryAddress2 { get; set; }
        public string DeliveryAddress3 { get; set; }
        public string EmailAddress { get; set; }
        public string PhoneNumber { get; set; }
        /// <summary>
        /// isActive keeps its lower-case first letter, so with default naming its JSON key is
        /// written exactly that way.
        /// </summary>
        public bool isActive { get; set; }
        public string PriceType { get; set; }
        public string Currency { get; set; }

    }
}
