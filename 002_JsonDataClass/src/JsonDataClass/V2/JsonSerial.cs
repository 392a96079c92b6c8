/*
 * Serial-level data: JsonSerial describes one serial with its item, order, bin, location and price
 * details, and the response classes carry these to callers. JsonSerialResponse keeps SerialNos
 * apart from InvalidSerialNos and also returns related JsonOrder records, with all three lists
 * created empty. JsonSingleSerialResponse returns one serial, and JsonSerialPosting wraps a list
 * of serials. JsonVehicle pairs a VehicleNo with its VehicleEpc strings.
 */
using System;
using System.Collections.Generic;

namespace JsonDataClass.V2
{
    public class JsonVehicle
    {
        /// <summary>
        /// VehicleEpc has no initializer, so it is null until assigned.
        /// </summary>
        public List<string> VehicleEpc { get; set; }
        public string VehicleNo { get; set; }
    }
    public class JsonSerial
    {
        public long ItemSerialId { get; set; }
        public string SerialNo { get; set; }
        public string EpcNo { get; set; }
        public decimal Qty { get; set; }
        public decimal DisplayQty { get; set; }
        public string ItemMasterCode { get; set; }
        public string Description { get; set; }
        public string ItemUomCode { get; set; }
        public long DetailId { get; set; }
        /// <summary>
        /// ItemMasterId and ItemUomId are nullable here, while JsonDetail holds them as plain ints,
        /// so copying from here to there needs a rule for null.
        /// </summary>
        public int? ItemMasterId { get; set; }
        public int? ItemUomId { get; set; }
        public long DeliveryOrderSerialId { get; set; }
        public long OrderId { get; set; }
        /// <summary>
        /// OriginalQty sits next to Qty and DisplayQty, and nothing in this class keeps them in
        /// step.
        /// </summary>
        public decimal OriginalQty { get; set; }
        public bool IsRfid { get; set; }
        public int BinId { get; set; }
        public bool IsInvalid { get; set; }
        public long ReceivingSerialId { get; set; }
        public string OrderNo { get; set; }
        public bool OrderIsIssued { get; set; }
        public string ItemCategory { get; set; }
        public string Color { get; set; }
        public string Size { get; set; }
        public string Image { get; set; }
        public string Location { get; set; }
        public DateTime? ReceivedDate { get; set; }
        public string ParentSerial { get; set; }
        public string Status { get; set; }
        public decimal Weight { get; set; }
        public string Remarks { get; set; }
        /// <summary>
        /// IsFA is a string here, but a nullable bool on JsonDetail and a bool on JsonSku.
        /// </summary>
        public string IsFA { get; set; }
        public DateTime? TransferDate { get; set; }
        public string TransferOrder { get; set; }
        public string Batch { get; set; }
        public long PickingId { get; set; }
        public int LineNo { get; set; }
        public bool IsIssued { get; set; }
        public string RegradedSerialNo { get; set; }
        public string RegradedItemMasterCode { get; set; }
        /// <summary>
        /// DeliveryOrderSerialIds and PickingIds are null until assigned.
        /// </summary>
        public List<long> DeliveryOrderSerialIds { get; set; }
        public List<long> PickingIds { get; set; }
        /// <summary>
        /// Prices are kept as strings, so any number format comes from the source.
        /// </summary>
        public string NormalPrice1 { get; set; }
        public string PromoPrice1 { get; set; }
        public string PromoPrice2 { get; set; }
        public string NormalPrice2 { get; set; }
        public string NormalPrice3 { get; set; }
        public string PromoPrice3 { get; set; }
    }

    public class JsonSerialResponse
    {
        public JsonSerialResponse()
        {
            SerialNos = new List<JsonSerial>();
            InvalidSerialNos = new List<JsonSerial>();
            Orders = new List<JsonOrder>();
        }
        public List<JsonSerial> SerialNos { get; set; }
        public List<JsonOrder> Orders { get; set; }
        public List<JsonSerial> InvalidSerialNos { get; set; }

        public bool Success { get; set; }
        public string Message { get; set; }
    }
    public class JsonSingleSerialResponse
    {
        /// <summary>
        /// With no constructor, SerialNo is null until it is set.
        /// </summary>
        public JsonSerial SerialNo { get; set; }

        public bool Success { get; set; }
        public string Message { get; set; }
    }
    public class JsonSerialPosting
    {
        public JsonSerialPosting()
        {
            Serials = new List<JsonSerial>();
        }
        public List<JsonSerial> Serials { get; set; }
    }
}
