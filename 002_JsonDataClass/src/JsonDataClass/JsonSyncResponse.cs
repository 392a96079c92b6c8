/*
 * Sync payloads for item masters, serials and system logs. Every response wrapper pairs Success
 * and Message with lists its constructor creates empty, so an empty list means nothing to sync.
 * JsonSyncItemSerial is the full serial record with location ids and one boolean per state, while
 * JsonSyncItemSerialMongo and JsonSyncItemSerialPelvilix are narrower shapes holding the EPC and a
 * few ids or flags. JsonSyncSysLogs holds one device error report with the device, app and user
 * details.
 */
using System;
using System.Collections.Generic;

namespace JsonDataClass
{
    public class JsonSyncResponse
    {
        public JsonSyncResponse()
        {
            ItemLists = new List<JsonSyncItemMaster>();
        }
        public List<JsonSyncItemMaster> ItemLists { get; set; }
        public bool Success { get; set; }
        public string Message { get; set; }
    }

    public class JsonSyncItemMaster
    {
        public int SkuBarocdeMapId { get; set; }
        public int ItemMasterId { get; set; }
        /// <summary>
        /// Nullable booleans have three states, so null means not set, not false; IsFA works the
        /// same way.
        /// </summary>
        public bool? IsRfid { get; set; }
        public bool IsActive { get; set; }
        public bool? IsFA { get; set; }
        public string Barcode { get; set; }
        public string ItemMasterCode { get; set; }
        public string Description { get; set; }
    }

    public class JsonSyncSerialResponse
    {
        public JsonSyncSerialResponse()
        {
            SerialLists = new List<JsonSyncItemSerial>();
            // Both lists start empty and are filled independently, so one may hold entries while
            // the other stays empty.
            MongoSerialLists = new List<JsonSyncItemSerialMongo>();
        }

        public List<JsonSyncItemSerial> SerialLists { get; set; }
        public List<JsonSyncItemSerialMongo> MongoSerialLists { get; set; }
        public bool Success { get; set; }
        public string Message { get; set; }
    }
    public class JsonSyncItemSerialMongo
    {
        public int Id { get; set; }
        public string EncodedEPC { get; set; }
        public string ItemMasterCode { get; set; }
        public string ItemUomCode { get; set; }
        public string WarehouseCode { get; set; }
    }

    public class JsonSyncItemSerial
    {
        /// <summary>
        /// Both ids are long, so values above 2,147,483,647 fit.
        /// </summary>
        public long SerialMapId { get; set; }
        public long ItemSerialId { get; set; }
        public int ItemMasterId { get; set; }
        public string ItemMasterCode { get; set; }
        public string Description { get; set; }
        public string Batch { get; set; }
        public string Serial { get; set; }
        public string SupplierSerial { get; set; }
        public string EncodedEPC { get; set; }
        public bool IsPallet { get; set; }
        public bool IsActive { get; set; }
        public string Uom { get; set; }
        /// <summary>
        /// Qty and DisplayQty are stored apart and nothing here derives one from the other.
        /// </summary>
        public decimal Qty { get; set; }
        public decimal DisplayQty { get; set; }
        public decimal Weight { get; set; }
        public bool IsQCed { get; set; }
        /// <summary>
        /// Each state is its own flag and nothing here stops two from being true together.
        /// </summary>
        public bool IsPicked { get; set; }
        public bool IsIssued { get; set; }        
        public bool IsReceived { get; set; }
        public bool IsReserved { get; set; }
        public bool IsDisposed { get; set; }
        public bool IsMissing { get; set; }
        public bool IsWrittenOff { get; set; }
        public bool IsLoanTransit { get; set; }
        public bool IsWriteOffTransit { get; set; }
        public bool IsDisposeTransit { get; set; }
        public string Remarks { get; set; }
        public string Warehouse { get; set; }
        public int WarehouseId { get; set; }
        public string Bin { get; set; }
        public int BinId { get; set; }
        public string Zone { get; set; }
        public int ZoneId { get; set; }
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// Nullable, so null can mark a serial with no receive time, unlike CreatedDate, which
        /// always holds a value.
        /// </summary>
        public DateTime? ReceivedDate { get; set; }
    }

    public class JsonSyncSerialPelvilixResponse
    {
        public JsonSyncSerialPelvilixResponse()
        {
            SerialLists = new List<JsonSyncItemSerialPelvilix>();
        }
        public List<JsonSyncItemSerialPelvilix> SerialLists { get; set; }
        public bool Success { get; set; }
        public string Message { get; set; }
    }

    public class JsonSyncItemSerialPelvilix
    {
        public long ItemSerialId { get; set; }
        public string EncodedEPC { get; set; }
        public int WarehouseId { get; set; }
        public int SubWarehouseId { get; set; }
        /// <summary>
        /// Nullable ids, so a serial may be sent with no item master or unit of measure, while
        /// WarehouseId and SubWarehouseId default to 0.
        /// </summary>
        public int? ItemMasterId { get; set; }
        public int? ItemUomId { get; set; }
        public bool IsIssued { get; set; }
        public bool IsDisposed { get; set; }
    }

    public class JsonSyncSysLogsResponse
    {
        public JsonSyncSysLogsResponse()
        {
            SysLogs = new List<JsonSyncSysLogs>();
        }
        public List<JsonSyncSysLogs> SysLogs { get; set; }
        public bool Success { get; set; }
        public string Message { get; set; }
    }
    
    public class JsonSyncSysLogs
    {
        public JsonSyncSysLogs() { }
        public long LogId { get; set; }
        public string ErrorCode { get; set; }        
        public string ErrorMessage { get; set; }
        public string DeviceId { get; set; }
        public string DeviceModel { get; set; }
        public string DeviceManufacturer { get; set; }
        public string DeviceName { get; set; }
        public string DeviceVer { get; set; }
        public string DeviceType { get; set; }
        public string AndroidVersion { get; set; }
        public string ApkVersion { get; set; }
        public string Username { get; set; }
        /// <summary>
        /// DateTimeOffset keeps the offset recorded with the time, so a log entry keeps its
        /// original offset.
        /// </summary>
        public DateTimeOffset LogDate { get; set; }
        public string Warehouse { get; set; }
    }
}
