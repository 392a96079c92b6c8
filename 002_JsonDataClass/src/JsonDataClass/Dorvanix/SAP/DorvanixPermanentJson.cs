/*
 * Declares plain data classes with no validation or behaviour. They cover master data (items,
 * merchandise categories, article hierarchies and sites), documents made of a header and detail
 * lines (contracts, PO, ASN, outbound orders, outlet GRN and the other outlet orders), scanning
 * and amendment results, and small status, cancellation and transfer messages. Each header that
 * owns lines creates an empty Details list in its constructor. Dates are held either as strings,
 * which are passed through unparsed, or as DateTime, which the serializer has to parse.
 * DorvanixResponseJson<T> can wrap any of these payloads together with a request id.
 */
using System;
using System.Collections.Generic;

namespace JsonDataClass.Dorvanix.SAP
{
    public class DorvanixContractJson
    {
        public DorvanixContractJson()
        {
            // Details starts as an empty list, so a contract built in code can take lines with Add
            // right away.
            this.Details = new List<DorvanixContractDetailJson>();
        }
        public string OrderId { get; set; }
        public string ContractReferenceNumber { get; set; }
        public string ContractStatus { get; set; }
        public string SupplierDescription { get; set; }
        public string VendorDescription { get; set; }
        public List<DorvanixContractDetailJson> Details { get; set; }
    }

    public class DorvanixContractDetailJson
    {
        public string Sku { get; set; }
        /// <summary>
        /// QtyOrdered is a 32-bit whole number, so an ordered quantity is in whole units and cannot
        /// go above 2,147,483,647.
        /// </summary>
        public Int32 QtyOrdered { get; set; }
        public string UOM { get; set; }
        public string Country { get; set; }
    }

    /// <summary>
    /// The caller chooses T, so one envelope class serves every payload, for example
    /// DorvanixResponseJson&lt;DorvanixSiteListJson&gt;.
    /// </summary>
    public class DorvanixResponseJson<T>
    {
        /// <summary>
        /// Request_Id is text, so any id format passes through unchanged, and the underscore is
        /// part of the JSON key unless the serializer renames it.
        /// </summary>
        public String Request_Id { get; set; }
        public T Response { get; set; }
    }
    public class DorvanixItemMasterListJson
    {
        /// <summary>
        /// Sku_List has no initializer, so it is null until it is assigned or read from a payload;
        /// check it before iterating.
        /// </summary>
        public List<DorvanixItemMasterJson> Sku_List { get; set; }
        /// <summary>
        /// This is a nested class, so outside code must refer to it as
        /// DorvanixItemMasterListJson.DorvanixItemMasterJson.
        /// </summary>
        public class DorvanixItemMasterJson
        {
            public string Sku { get; set; }
            public string ItemDescription { get; set; }
            public string UPC { get; set; }
            public string ArticleHierarchy { get; set; }
            public string MerchandiseCategory { get; set; }

            public string SizeCode { get; set; }
            public string ColorCode { get; set; }
            /// <summary>
            /// DeletionFlag is a real Boolean here, but DorvanixOrderStatusJson keeps its
            /// DeletionFlag as a string, so values cannot be copied between the two without
            /// conversion.
            /// </summary>
            public Boolean DeletionFlag { get; set; }
            public string Status { get; set; }
            public string Season { get; set; }
            public string SeasonYear { get; set; }
            /// <summary>
            /// RetailPrice is kept as text, so this class does no number parsing or rounding; any
            /// conversion is up to the code that reads it.
            /// </summary>
            public string RetailPrice { get; set; }
            public string TaxCode { get; set; }
            public string Remark { get; set; }
        }
    }

    /// <summary>
    /// The first field has the same name as the item master's MerchandiseCategory. The other five
    /// hold brand, product group, department, category and subcategory as separate strings.
    /// </summary>
    public class DorvanixMCJson //Master data
    {
        public string MerchandiseCategory { get; set; }
        public string MCBrand { get; set; }
        public string MCProductGroup { get; set; }
        public string MCDepartment { get; set; }
        public string MCCategory { get; set; }
        public string MCSubCategory { get; set; }
    }

    /// <summary>
    /// This class mirrors DorvanixMCJson field for field, but it is keyed by ArticleHierarchy, the
    /// name of another item master field.
    /// </summary>
    public class DorvanixAHJson//Master data
    {
        public string ArticleHierarchy { get; set; }
        public string AHBrand { get; set; }
        public string AHProductGroup { get; set; }
        public string AHDepartment { get; set; }
        public string AHCategory { get; set; }
        public string AHSubCategory { get; set; }
    }

    public class DorvanixSiteListJson //Master data
    {
        /// <summary>
        /// Site_list has no initializer and stays null until assigned. Its lowercase "list" differs
        /// from Sku_List, so the two JSON keys are spelled differently.
        /// </summary>
        public List<DorvanixSiteJson> Site_list { get; set; }
    }

    public class DorvanixSiteJson//Master data
    {
        /// <summary>
        /// A short site row with only brand, code and name; the full record is
        /// DorvanixSiteDetailJson.
        /// </summary>
        public string Store_brand { get; set; }
        public string Site_code { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// Holds the full record for one site. Longtitudes and Latitudes are decimal, so coordinates
    /// keep their exact decimal digits, and each property's spelling as written is its JSON key.
    /// </summary>
    public class DorvanixSiteDetailJson //Master data
    {
        public string Site { get; set; }
        public string Purch_org { get; set; }
        public string Sales_org { get; set; }
        public string Dist_channel { get; set; }
        public string Store_brand { get; set; }
        public string Store_type { get; set; }
        public string Old_store_code { get; set; }
        public string Name { get; set; }
        public string Street { get; set; }
        public string Street2 { get; set; }
        public string Street3 { get; set; }

        public string Postal_code { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string Time_zone { get; set; }
        public string Currency { get; set; }
        /// <summary>
        /// Opening_date and Closing_date are strings, so an unset or open-ended date arrives as
        /// whatever text the sender writes; nothing here parses it.
        /// </summary>
        public string Opening_date { get; set; }
        public string Closing_date { get; set; }
        public Decimal Longtitudes { get; set; }
        public Decimal Latitudes { get; set; }
    }

    /// <summary>
    /// A PO header whose PODate and PlannedDelDate stay as text. Its lines go into Details, which
    /// the constructor creates empty.
    /// </summary>
    public class DorvanixPOJson
    {
        public DorvanixPOJson()
        {
            this.Details = new List<DorvanixPODetailJson>();
        }

        public string PONumber { get; set; }
        public string PODate { get; set; }
        public string PlannedDelDate { get; set; }
        public string VendorCode { get; set; }
        public string VendorName { get; set; }
        public string PORemark { get; set; }
        public string ReceivingSite { get; set; }
        public string ReceivingSLOC { get; set; }
        public string Status { get; set; }
        public List<DorvanixPODetailJson> Details { get; set; }
    }

    public class DorvanixPODetailJson
    {
        /// <summary>
        /// POLineNumber is a string, so a line number such as "00010" keeps its leading zeros;
        /// stored as an int it would become 10.
        /// </summary>
        public string POLineNumber { get; set; }
        public string Sku { get; set; }
        public Int32 QtyOrdered { get; set; }
        public string UOM { get; set; }
    }

    /// <summary>
    /// An ASN header that points back to its PO through PONumber and names both the supplying site
    /// and the receiving site.
    /// </summary>
    public class DorvanixASNJson
    {
        public DorvanixASNJson()
        {
            this.Details = new List<DorvanixASNDetailJson>();
        }

        public string ASNNumber { get; set; }
        public string PONumber { get; set; }
        public string ASNDate { get; set; }
        public string ASNType { get; set; }
        public string Status { get; set; }
        public string SupplyingSite { get; set; }
        public string ReceivingSite { get; set; }
        public List<DorvanixASNDetailJson> Details { get; set; }
    }
    public class DorvanixASNDetailJson
    {
        public string AsnLineNumber { get; set; }
        public string Sku { get; set; }
        /// <summary>
        /// Qty is a whole-number Int32, the same as QtyOrdered on PO lines.
        /// </summary>
        public Int32 Qty { get; set; }
    }

    /// <summary>
    /// A single status message about one order, with no lines. DeletionFlag is a string here,
    /// unlike the Boolean on the item master.
    /// </summary>
    public class DorvanixOrderStatusJson
    {
        public string DocType { get; set; }
        public string ASNType { get; set; }
        public string OrderNumber { get; set; }
        public string Status { get; set; }
        public string DeletionFlag { get; set; }
    }

    /// <summary>
    /// Records what was received against an ASN; each line carries its own carton.
    /// </summary>
    public class DorvanixASNScanningJson
    {
        public DorvanixASNScanningJson()
        {
            this.Details = new List<DorvanixASNScanningDetailJson>();
        }

        public string AsnNumber { get; set; }
        /// <summary>
        /// ReceiptDate is a DateTime, unlike the string dates on the ASN header. A payload must
        /// hold a date the serializer can parse, and if the value is left out it stays
        /// DateTime.MinValue.
        /// </summary>
        public DateTime ReceiptDate { get; set; }

        public List<DorvanixASNScanningDetailJson> Details { get; set; }
    }
    public class DorvanixASNScanningDetailJson
    {
        public string AsnLineNumber { get; set; }
        public string Sku { get; set; }
        public Int32 ReceiptQty { get; set; }
        public string UOM { get; set; }
        /// <summary>
        /// CartonID sits on each line, so lines of one receipt can name different cartons.
        /// </summary>
        public string CartonID { get; set; }
    }

    /// <summary>
    /// Declares an amendment to scanned quantities, keyed by DocType and OrderNumber, with a
    /// DateTime scan date that defaults to DateTime.MinValue.
    /// </summary>
    public class DorvanixScanningAmendmentJson
    {
        public DorvanixScanningAmendmentJson()
        {
            this.Details = new List<DorvanixScanningAmendmentDetailJson>();
        }

        public string DocType { get; set; }
        public string OrderNumber { get; set; }
        public DateTime ScannedDate { get; set; }
        public List<DorvanixScanningAmendmentDetailJson> Details { get; set; }
    }
    /// <summary>
    /// The fields match DorvanixOutboundScanningDetailJson, but the two are separate types, so a
    /// line of one cannot be assigned to a variable of the other without copying.
    /// </summary>
    public class DorvanixScanningAmendmentDetailJson
    {
        public string OrderLineNumber { get; set; }
        public string Sku { get; set; }
        public Int32 ScannedQty { get; set; }
        public string UOM { get; set; }
        public string CartonID { get; set; }
    }

    /// <summary>
    /// An outbound order header with text dates. Its lines carry only line number, Sku and Qty,
    /// with no UOM.
    /// </summary>
    public class DorvanixOutboundOrderJson
    {
        public DorvanixOutboundOrderJson()
        {
            this.Details = new List<DorvanixOutboundOrderDetailJson>();
        }

        public string OrderNumber { get; set; }
        public string OrderType { get; set; }
        public string OrderRef { get; set; }
        public string DocumentDate { get; set; }
        public string DeliveryDate { get; set; }
        public string SupplyingSite { get; set; }
        public string ReceivingSite { get; set; }
        public List<DorvanixOutboundOrderDetailJson> Details { get; set; }
    }

    public class DorvanixOutboundOrderDetailJson
    {
        public string OrderLineNumber { get; set; }
        public string Sku { get; set; }
        public Int32 Qty { get; set; }
    }

    /// <summary>
    /// Declares scan results against an outbound order. It has the same layout as
    /// DorvanixScanningAmendmentJson, with a per-line carton and a DateTime ScannedDate.
    /// </summary>
    public class DorvanixOutboundScanningJson
    {
        public DorvanixOutboundScanningJson()
        {
            this.Details = new List<DorvanixOutboundScanningDetailJson>();
        }

        public string DocType { get; set; }
        public string OrderNumber { get; set; }
        public DateTime ScannedDate { get; set; }
        public List<DorvanixOutboundScanningDetailJson> Details { get; set; }
    }
    public class DorvanixOutboundScanningDetailJson
    {
        public string OrderLineNumber { get; set; }
        public string Sku { get; set; }
        public Int32 ScannedQty { get; set; }
        public string UOM { get; set; }
        public string CartonID { get; set; }
    }

    /// <summary>
    /// Cancels scanning for one carton of one order; it carries no lines, so nothing is said about
    /// quantities.
    /// </summary>
    public class DorvanixScanningCancellationJson
    {
        public string OrderType { get; set; }
        public string OrderNumber { get; set; }
        public string CartonID { get; set; }
    }

    /// <summary>
    /// An outlet GRN header whose DateTime ReceiptDate defaults to DateTime.MinValue when unset.
    /// </summary>
    public class DorvanixOutletGRNJson
    {
        public DorvanixOutletGRNJson()
        {
            this.Details = new List<DorvanixOutletGRNDetailJson>();
        }

        public string DocType { get; set; }
        public string OrderNumber { get; set; }
        public DateTime ReceiptDate { get; set; }
        public List<DorvanixOutletGRNDetailJson> Details { get; set; }
    }
    /// <summary>
    /// DorvanixDcInboundJson also uses this line class through its GRNDetails alias, so any change
    /// to these fields changes both payloads.
    /// </summary>
    public class DorvanixOutletGRNDetailJson
    {
        public string OrderLineNumber { get; set; }
        public string Sku { get; set; }
        public Int32 ReceiptQty { get; set; }
        public string UOM { get; set; }
    }

    /// <summary>
    /// Unlike the scanning classes, this one carries a single CartonID on the header, so every
    /// detail line belongs to that one carton.
    /// </summary>
    public class DorvanixOutletRDOGIRPOJson
    {
        public DorvanixOutletRDOGIRPOJson()
        {
            this.Details = new List<DorvanixOutletRDOGIRPODetailJson>();
        }

        public string CyrivelOrderNumber { get; set; }
        public string DocType { get; set; }
        /// <summary>
        /// OrderDate and PostingDate are DateTime values and default to DateTime.MinValue if the
        /// payload leaves them out.
        /// </summary>
        public DateTime OrderDate { get; set; }
        public DateTime PostingDate { get; set; }
        public string SupplyingSite { get; set; }
        public string ReceivingSite { get; set; }
        public string CartonID { get; set; }

        public List<DorvanixOutletRDOGIRPODetailJson> Details { get; set; }
    }
    public class DorvanixOutletRDOGIRPODetailJson
    {
        public string OrderLineNumber { get; set; }
        public string Sku { get; set; }
        public Int32 Qty { get; set; }
        public string UOM { get; set; }
    }

    /// <summary>
    /// Links an order, by type and number, to a DONumber; it has no lines and no dates.
    /// </summary>
    public class DorvanixDOUpdateJson
    {
        public string OrderType { get; set; }
        public string OrderNumber { get; set; }
        public string DONumber { get; set; }
    }

    /// <summary>
    /// CancellationType is free text, so this class places no limit on which cancellation kinds are
    /// accepted.
    /// </summary>
    public class DorvanixPGRPGICancellationJson
    {
        public string DocType { get; set; }
        public string CancellationType { get; set; }
        public string OrderNumber { get; set; }
    }

    /// <summary>
    /// Moves the quantities listed in Details, each given per Sku and UOM, from FromContainer to
    /// ToContainer.
    /// </summary>
    public class DorvanixInventoryContainerTransferJson
    {
        public DorvanixInventoryContainerTransferJson()
        {
            this.Details = new List<DorvanixInventoryContainerTransferDetailJson>();
        }
        public string FromContainer { get; set; }
        public string ToContainer { get; set; }
        public List<DorvanixInventoryContainerTransferDetailJson> Details { get; set; }
    }
    public class DorvanixInventoryContainerTransferDetailJson
    {
        public string Sku { get; set; }
        public Int32 Qty { get; set; }
        public string UOM { get; set; }
    }

    /// <summary>
    /// Both dates on this header are strings, unlike the DateTime dates on the outlet GI classes
    /// above.
    /// </summary>
    public class DorvanixNonRFIDGIJson
    {
        public DorvanixNonRFIDGIJson()
        {
            this.Details = new List<DorvanixNonRFIDGIDetailJson>();
        }

        public string SAPGINumber { get; set; }
        public string DocumentDate { get; set; }
        public string PostingDate { get; set; }
        public string SupplyingSite { get; set; }
        public string ReceivingSite { get; set; }
        public string Status { get; set; }
        public List<DorvanixNonRFIDGIDetailJson> Details { get; set; }
    }
    public class DorvanixNonRFIDGIDetailJson
    {
        public string OrderLineNumber { get; set; }
        public string Sku { get; set; }
        public Int32 Qty { get; set; }
    }

    /// <summary>
    /// A flat row that combines wave, container, Sku and quantity, so a transfer covering several
    /// SKUs is sent as several of these rows.
    /// </summary>
    public class DorvanixReverseSortingJson
    {
        public string WaveNo { get; set; }
        public string ContainerId { get; set; }
        public string Sku { get; set; }
        public Int32 Qty { get; set; }
    }
}
