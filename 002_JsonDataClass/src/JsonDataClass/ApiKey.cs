/*
 * Declares string constants that name remote operations (ApiKey) and controllers (ControllerKey),
 * plus a small result type with an integer Result and a text Message. None of the classes hold
 * state or have methods. Every member of the two key classes is a public const string, so other
 * code reads a key by name, as in ApiKey.Login or ControllerKey.Data, and gets a fixed string. C#
 * copies const values into each assembly that references them when that assembly is compiled.
 * Editing a value here therefore changes nothing in an already built consumer until it is
 * recompiled.
 */
namespace JsonDataClass
{
    /// <summary>
    /// Every member is a constant, and most values are spelled exactly like their field names, so
    /// searching for the text finds its declaration. The regions group keys by area, but they are
    /// only editor markers that the compiler ignores; a key's region enforces nothing about it.
    /// </summary>
    public class ApiKey
    {
        #region UploadLocation

        /// <summary>
        /// The eight Upload keys in this region each name one kind of record, from locations and
        /// regions through bins, stock groups, items, barcodes and quantities per bin and per
        /// location.
        /// </summary>
        public const string UploadLocations = "UploadLocations";
        public const string UploadRegions = "UploadRegions";
        public const string UploadBins = "UploadBins";
        public const string UploadStockGroups = "UploadStockGroups";
        public const string UploadItems = "UploadItems";
        public const string UploadBarcodes = "UploadBarcodes";
        public const string UploadItemBinQty = "UploadItemBinQty";
        public const string UploadItemLocQty = "UploadItemLocQty";

        #endregion UploadLocation

        #region GetLocation

        /// <summary>
        /// Item master keys differ only by suffix (Segment, Code, Count) or by the All and Disp
        /// prefixes below. No field records which Count key goes with which Segment key, so a
        /// caller that uses both must choose each one by name.
        /// </summary>
        public const string GetItemMaster = "GetItemMaster";
        public const string GetItemMasterSegment = "GetItemMasterSegment";
        public const string GetItemMasterCode = "GetItemMasterCode";
        public const string GetItemMasterCount = "GetItemMasterCount";

        public const string GetAllItemMaster = "GetAllItemMaster";
        public const string GetDispItemMaster = "GetDispItemMaster";

        /// <summary>
        /// Order and details keys come as a pair, the order key first and its Details key right
        /// after; later groups in this class keep the same shape.
        /// </summary>
        public const string GetDispItemOrder = "GetDispItemOrder";
        public const string GetDispItemOrderDetails = "GetDispItemOrderDetails";

        /// <summary>
        /// Location, bin and aisle bin keys share the GetAllItem prefix, while the warehouse pair
        /// below uses the Segment and Count suffixes instead.
        /// </summary>
        public const string GetAllItemLocation = "GetAllItemLocation";
        public const string GetAllItemBin = "GetAllItemBin";
        public const string GetAllItemAisleBin = "GetAllItemAisleBin";
        public const string GetWarehouseSegment = "GetWarehouseSegment";
        public const string GetWarehouseCount = "GetWarehouseCount";

        /// <summary>
        /// The barcode keys form a triple of All, Count and Segment, and the serial number groups
        /// below repeat that triple. Adding a new variant in this style means adding all three
        /// names.
        /// </summary>
        public const string GetAllItemBarcode = "GetAllItemBarcode";
        public const string GetBarcodeCount = "GetBarcodeCount";
        public const string GetAllItemBarcodeSegment = "GetAllItemBarcodeSegment";

        public const string GetAllItemSerialNo = "GetAllItemSerialNo";
        public const string GetSerialNoCount = "GetSerialNoCount";
        public const string GetAllItemSerialNoSegment = "GetAllItemSerialNoSegment";

        /// <summary>
        /// This copies the serial number triple above and adds a ByLoc suffix to each name; the
        /// plain and ByLoc keys are separate strings with no link between them here.
        /// </summary>
        public const string GetAllItemSerialNoByLoc = "GetAllItemSerialNoByLoc";
        public const string GetSerialNoCountByLoc = "GetSerialNoCountByLoc";
        public const string GetAllItemSerialNoSegmentByLoc = "GetAllItemSerialNoSegmentByLoc";

        public const string GetAllItemLocationQty = "GetAllItemLocationQty";

        public const string GetAllItemBinQty = "GetAllItemBinQty";

        public const string GetAllItemGroup = "GetAllItemGroup";

        /// <summary>
        /// Although this region is labelled GetLocation, it also holds keys starting with Update,
        /// Upload, Post, Create, Set and Complete. The region label is no guide to which keys only
        /// read data.
        /// </summary>
        public const string GetStockCountMaster = "GetStockCountMaster";
        public const string GetStockCountEntry = "GetStockCountEntry";

        /// <summary>
        /// The stock count keys that change data start here, with three Update keys, an Upload key,
        /// a Post key and an Upload key ending in Obj.
        /// </summary>
        public const string UpdateStockCountEntry = "UpdateStockCountEntry";
        public const string UpdateStockCountQty = "UpdateStockCountQty";
        public const string UpdateStockCountMaster = "UpdateStockCountMaster";
        public const string UploadStockCountMaster = "UploadStockCountMaster";
        public const string PostStockAj = "PostStockAj";
        public const string UploadStockCountMasterObj = "UploadStockCountMasterObj";

        /// <summary>
        /// Names in this group add SN to the stock count keys above. When matching a string, read
        /// each value rather than the field name, since the value is what any consumer receives.
        /// </summary>
        public const string UpdateStockCountSNEntry = "UpdateStockCountSNEntry";
        public const string UploadStockCountSNMaster = "UpdateStockCountMaster";
        public const string UpdateStockCountSNQty = "UpdateStockCountSNQty";
        public const string UploadStockCountSNMasterObj = "UploadStockCountSNMasterObj";

        /// <summary>
        /// This group repeats the SN stock count names with a Wh suffix, keeping the same order:
        /// Entry, Master, Qty, then MasterObj.
        /// </summary>
        public const string UpdateStockCountSNEntryWh = "UpdateStockCountSNEntryWh";
        public const string UploadStockCountSNMasterWh = "UpdateStockCountMaster";
        public const string UpdateStockCountSNQtyWh = "UpdateStockCountSNQtyWh";
        public const string UploadStockCountSNMasterObjWh = "UploadStockCountSNMasterObjWh";

        /// <summary>
        /// Four keys here, CreateStockCountMaster, SetNextCount, CompleteStockTake and SetPostable,
        /// are single operations with no Count, Segment or SN variant in this class.
        /// </summary>
        public const string CreateStockCountMaster = "CreateStockCountMaster";
        public const string SetNextCount = "SetNextCount";
        public const string CompleteStockTake = "CompleteStockTake";
        public const string SetPostable = "SetPostable";

        /// <summary>
        /// The report and entries keys come in a plain form here and in an SN form further down,
        /// which follows the same Report then Entries order.
        /// </summary>
        public const string GetStockCountReport = "GetStockCountReport";
        public const string GetStockCountEntries = "GetStockCountEntries";

        /// <summary>
        /// The dashboard key has one SN variant, matching the SN naming used for the stock count
        /// keys.
        /// </summary>
        public const string GetDashboardData = "GetDashboardData";
        public const string GetDashboardDataSN = "GetDashboardDataSN";

        public const string UpdateSync = "UpdateSync";

        /// <summary>
        /// Twelve keys here form six Count and Segment pairs, Count first in each: locations, aisle
        /// bins, bins, item groups, item location quantities and item bin quantities.
        /// </summary>
        public const string GetLocationCount = "GetLocationCount";
        public const string GetLocationSegment = "GetLocationSegment";
        public const string GetAisleBinCount = "GetAisleBinCount";
        public const string GetAisleBinSegment = "GetAisleBinSegment";
        public const string GetBinCount = "GetBinCount";
        public const string GetBinSegment = "GetBinSegment";
        public const string GetItemGroupCount = "GetItemGroupCount";
        public const string GetItemGroupSegment = "GetItemGroupSegment";
        public const string GetItemLocationQtyCount = "GetItemLocationQtyCount";
        public const string GetItemLocationQtySegment = "GetItemLocationQtySegment";
        public const string GetItemBinQtyCount = "GetItemBinQtyCount";
        public const string GetItemBinQtySegment = "GetItemBinQtySegment";

        /// <summary>
        /// SN stock count keys for reading data sit here, separate from the SN update keys above;
        /// StockCountSNProgress has no Get prefix.
        /// </summary>
        public const string GetStockCountSNMaster = "GetStockCountSNMaster";
        public const string GetStockCountSNReport = "GetStockCountSNReport";
        public const string GetStockCountSNEntries = "GetStockCountSNEntries";
        public const string StockCountSNProgress = "StockCountSNProgress";

        public const string GenerateItemSerial = "GenerateItemSerial";

        /// <summary>
        /// GetCustomerSegment is declared in this region, while its counterpart GetCustomerCount
        /// sits in the Sales/Purchase Orders region. Search the whole class when looking for a
        /// pair.
        /// </summary>
        public const string GetCustomerSegment = "GetCustomerSegment";
        #endregion GetLocation

        #region Sales/Purchase Orders

        /// <summary>
        /// Three documents follow the same naming set: an Update key ending in ItemsEntry, a plain
        /// Update key and a plural Upload key (DO with UploadDoes, IV with UploadIVs, GR with
        /// UploadGRs). Purchase orders have only UpdatePurchaseOrder and UploadPoes.
        /// </summary>
        public const string UploadSaleOrders = "UploadSaleOrders";
        public const string UploadCustomers = "UploadCustomers";
        public const string UploadSuppliers = "UploadSuppliers";
        public const string UpdatePurchaseOrder = "UpdatePurchaseOrder";
        public const string UpdateSaleOrder = "UpdateSaleOrder";
        public const string UpdateSaleItemsEntry = "UpdateSaleItemsEntry";
        public const string IsEditable = "IsEditable";
        public const string GetCustomerCount = "GetCustomerCount";
        public const string UploadItemUom = "UploadItemUom";
        public const string UpdateDOItemsEntry = "UpdateDOItemsEntry";
        public const string UpdateDO = "UpdateDO";
        public const string UploadPoes = "UploadPoes";
        public const string UploadDoes = "UploadDoes";
        public const string UpdateIVItemsEntry = "UpdateIVItemsEntry";
        public const string UpdateIV = "UpdateIV";
        public const string UploadIVs = "UploadIVs";
        public const string UpdateGRItemsEntry = "UpdateGRItemsEntry";
        public const string UpdateGR = "UpdateGR";
        public const string UploadGRs = "UploadGRs";
        
        /// <summary>
        /// Unit of measure and supplier keys follow the Count and Segment pattern, and the unit of
        /// measure set also has a GetAllItemUom key.
        /// </summary>
        public const string GetUomCount = "GetUomCount";
        public const string GetUomSegment = "GetUomSegment";
        public const string GetAllItemUom = "GetAllItemUom";
        public const string GetSupplierCount = "GetSupplierCount";
        public const string GetSupplierSegment = "GetSupplierSegment";

        /// <summary>
        /// Four Post keys cover sale orders, DOs, IVs and GRNs. The last is spelled GRNs, while the
        /// Update and Upload keys above use GR.
        /// </summary>
        public const string PostSaleOrders = "PostSaleOrders";
        public const string PostDos = "PostDos";
        public const string PostIVs = "PostIVs";
        public const string PostGRNs = "PostGRNs";

        #endregion Sales/Purchase Orders

        #region GF
        /// <summary>
        /// This region has one read key for unsold serial numbers, then ten Batch keys that all end
        /// in Inventory, each named for one action from receive to assign.
        /// </summary>
        public const string GetAllItemSerialNoUnsold = "GetAllItemSerialNoUnsold";

        public const string BatchReceiveInventory = "BatchReceiveInventory";
        public const string BatchTransferOutInventory = "BatchTransferOutInventory";
        public const string BatchMarkSoldInventory = "BatchMarkSoldInventory";
        public const string BatchMarkReturnInventory = "BatchMarkReturnInventory";
        public const string BatchDisposeInventory = "BatchDisposeInventory";
        public const string BatchWarrantyInventory = "BatchWarrantyInventory";
        public const string BatchRepairInventory = "BatchRepairInventory";
        public const string BatchCancelInventory = "BatchCancelInventory";
        public const string BatchDeactivateInventory = "BatchDeactivateInventory";
        public const string BatchAssignInventory = "BatchAssignInventory";

        #endregion

        #region Unitracker/ST

        /// <summary>
        /// Five BatchGood keys name receive, transfer, issue, return and adjust. Unlike the region
        /// above, none of them ends in Inventory.
        /// </summary>
        public const string BatchGoodReceive = "BatchGoodReceive";
        public const string BatchTransfer = "BatchTransfer";
        public const string BatchGoodIssue = "BatchGoodIssue";        
        public const string BatchGoodReturn = "BatchGoodReturn";
        public const string BatchGoodAdjust = "BatchGoodAdjust";

        public const string BatchUpdatePrintInventory = "BatchUpdatePrintInventory";
        public const string UpdatePrintItem = "UpdatePrintItem";
        public const string UpdateDeactivateItem = "UpdateDeactivateItem";

        /// <summary>
        /// Item lookups here go by serial or by Epc. Later groups add GetItemByEpcExist and
        /// GetItemByEpcList as separate keys rather than options on this one.
        /// </summary>
        public const string GetItemSerial = "GetItemSerial";
        public const string GetItemByEpc = "GetItemByEpc";
        
        public const string GetAllPrintTemplates = "GetAllPrintTemplates";
        public const string GenerateItemSerialByOrder = "GenerateItemSerialByOrder";
        public const string GetAllItemSerialByOrder = "GetAllItemSerialByOrder";

        /// <summary>
        /// In these Count and Segment pairs, the Segment key adds a GetAll prefix
        /// (GetDeliveryRequestCount goes with GetAllDeliveryRequestSegment). The Segment name is
        /// therefore not the Count name with one word swapped.
        /// </summary>
        public const string GetDeliveryRequestCount = "GetDeliveryRequestCount";
        public const string GetAllDeliveryRequestSegment = "GetAllDeliveryRequestSegment";
        public const string GetItemLocation = "GetItemLocation";

        public const string GetRepairReasonCount = "GetRepairReasonCount";
        public const string GetAllRepairReasonSegment = "GetAllRepairReasonSegment";
        public const string GetWriteOffReasonCount = "GetWriteOffReasonCount";
        public const string GetAllWriteOffReasonSegment = "GetAllWriteOffReasonSegment";

        /// <summary>
        /// The users, user maps and warehouse maps keys keep the GetAll Segment naming from the
        /// lines above. GetWarehouse stands alone, with no Count or Segment partner.
        /// </summary>
        public const string GetUsersCount = "GetUsersCount";
        public const string GetAllUsersSegment = "GetAllUsersSegment";
        public const string GetUserMapsCount = "GetUserMapsCount";
        public const string GetAllUserMapsSegment = "GetAllUserMapsSegment";
        public const string GetWarehouseMapsCount = "GetWarehouseMapsCount";
        public const string GetAllWarehouseMapsSegment = "GetAllWarehouseMapsSegment";
        public const string GetWarehouse = "GetWarehouse";

        #endregion

        #region ItemSN

        /// <summary>
        /// This region is the largest in the class and mixes Batch keys, reader keys, order
        /// lookups, pallet keys, consignment keys and vehicle keys.
        /// </summary>
        public const string BatchAddSubInventory = "BatchAddSubInventory";

        public const string BatchCollectInventory = "BatchCollectInventory";
        public const string BatchRegisterOrder = "BatchRegisterOrder";
        public const string BatchRegisterAsn = "BatchRegisterAsn";
        public const string BatchRegisterInventory = "BatchRegisterInventory";
        public const string BatchPickingInventory = "BatchPickingInventory";

        public const string BatchInventoryBalanceUpdate = "BatchInventoryBalanceUpdate";
        public const string BatchInventoryTransaction = "BatchInventoryTransaction";
        public const string BatchGrnInventory = "BatchGrnInventory";
        public const string BatchInventoryInbound = "BatchInventoryInbound";
        public const string BatchInventoryOutbound = "BatchInventoryOutbound";

        public const string BatchUpdateAisleInventory = "BatchUpdateAisleInventory";
        public const string BatchUpdateAisleBinInventory = "BatchUpdateAisleBinInventory";

        /// <summary>
        /// Four reader keys, ReaderDataBatch, ReaderData, ProcessData and UpdateReaderSetting, sit
        /// together, with GetRFIDReaders just below. They have no Count or Segment variants.
        /// </summary>
        public const string ReaderDataBatch = "ReaderDataBatch";
        public const string ReaderData = "ReaderData";
        public const string ProcessData = "ProcessData";
        public const string UpdateReaderSetting = "UpdateReaderSetting";

        public const string GetRFIDReaders = "GetRFIDReaders";

        /// <summary>
        /// The reserve order set is order, details and items. A fourth key,
        /// GetReserveOrderItemsByNo, is declared further down in the same region.
        /// </summary>
        public const string GetReserveOrder = "GetReserveOrder";
        public const string GetReserveOrderDetails = "GetReserveOrderDetails";
        public const string GetReserveOrderItems = "GetReserveOrderItems";

        public const string BatchInventoryPicking = "BatchInventoryPicking";

        public const string GetItemByEpcExist = "GetItemByEpcExist";

        /// <summary>
        /// Serial number lookups here are split by master, aisle and aisle bin, each a separate key
        /// rather than one key with a parameter named in this class.
        /// </summary>
        public const string GetAllItemSerialNoByMaster = "GetAllItemSerialNoByMaster";
        public const string GetAllItemSerialNoByAisle = "GetAllItemSerialNoByAisle";
        public const string GetAllItemSerialNoByAisleBin = "GetAllItemSerialNoByAisleBin";

        public const string UploadBlindStockCountData = "UploadBlindStockCountData";

        public const string BixolonPrint = "BixolonPrint";

        public const string GetReserveOrderItemsByNo = "GetReserveOrderItemsByNo";

        /// <summary>
        /// Three keys here add NoUpdate to BatchPickingInventory, BatchRegisterOrder and
        /// BatchRegisterAsn above. The NoUpdate and plain forms are distinct strings.
        /// </summary>
        public const string BatchPickingInventoryNoUpdate = "BatchPickingInventoryNoUpdate";
        public const string BatchRegisterOrderNoUpdate = "BatchRegisterOrderNoUpdate";
        public const string BatchRegisterAsnNoUpdate = "BatchRegisterAsnNoUpdate";
        public const string BatchPickupInventory = "BatchPickupInventory";

        /// <summary>
        /// Order and Details pairs for unload, shipment and job orders start here, and discrepancy
        /// and disposal pairs follow below, each with the order key first.
        /// </summary>
        public const string GetDispUnloadOrder = "GetDispUnloadOrder";
        public const string GetDispUnloadOrderDetails = "GetDispUnloadOrderDetails";

        public const string GetDispShipmentdOrder = "GetDispShipmentOrder";
        public const string GetDispShipmentOrderDetails = "GetDispShipmentOrderDetails";

        public const string GetDispJobOrder = "GetDispJobOrder";
        public const string GetDispJobOrderDetails = "GetDispJobOrderDetails";

        /// <summary>
        /// Two pallet by serial keys exist, this one and GetJobPalletBySerial further down. Choose
        /// between them by name, because nothing here links them.
        /// </summary>
        public const string GetPalletBySerial = "GetPalletBySerial";

        public const string BatchInventoryGrn = "BatchInventoryGrn";

        public const string BatchInventoryPalletizeGrn = "BatchInventoryPalletizeGrn";
        public const string BatchPutawayStorageBinPallet = "BatchPutawayStorageBinPallet";

        public const string BatchOrderPicking = "BatchOrderPicking";

        public const string GetDispDiscrepancyOrder = "GetDispDiscrepancyOrder";
        public const string GetDispDiscrepancyOrderDetails = "GetDispDiscrepancyOrderDetails";

        public const string GetDispDisposalOrder = "GetDispDisposalOrder";
        public const string GetDispDisposalOrderDetails = "GetDispDisposalOrderDetails";

        public const string BatchPMGI = "BatchPMGI";

        /// <summary>
        /// Four EM keys cover packing and three GI forms: single, multi and one with no suffix.
        /// </summary>
        public const string BatchEMPacking = "BatchEMPacking";
        public const string BatchEMGISingle = "BatchEMGISingle";
        public const string BatchEMGIMulti = "BatchEMGIMulti";
        public const string BatchEMGI = "BatchEMGI";

        public const string BatchDisposal = "BatchDisposal";

        public const string GetJobPalletBySerial = "GetJobPalletBySerial";

        public const string GetAllSerialByBin = "GetAllSerialByBin";

        /// <summary>
        /// The two ST serial upload keys and GetBinWithMovement sit together, followed by a storage
        /// bin triple in the Count, Segment and GetAll form.
        /// </summary>
        public const string UploadMovementSTSerial = "UploadMovementSTSerial";
        public const string UploadFullSTSerial = "UploadFullSTSerial";
        public const string GetBinWithMovement = "GetBinWithMovement";

        public const string GetStorageBinCount = "GetStorageBinCount";
        public const string GetStorageBinSegment = "GetStorageBinSegment";
        public const string GetAllItemStorageBin = "GetAllItemStorageBin";

        /// <summary>
        /// The two BreakBulk keys, one for orders and one for disposal, are declared apart with a
        /// blank line between them.
        /// </summary>
        public const string BatchOrderBreakBulk = "BatchOrderBreakBulk";

        public const string BatchDisposalBreakBulk = "BatchDisposalBreakBulk";

        public const string BatchRegisterRegisterMM = "BatchRegisterRegisterMM";

        public const string BatchRegisterPOrder = "BatchRegisterPOrder";
        public const string BatchRegisterRRLOrder = "BatchRegisterRRLOrder";


        public const string BatchUpdateDispResp = "BatchUpdateDispResp";

        /// <summary>
        /// Consignment keys in this region include create and by-location list keys. More
        /// consignment lists and details appear with the vehicle keys below.
        /// </summary>
        public const string BatchCreateConsignment = "BatchCreateConsignment";
        public const string GetConsignmentListByLoc = "GetConsignmentListByLoc";

        public const string GetItemByEpcList = "GetItemByEpcList";

        public const string GetAllItemByExcludeLocation = "GetAllItemByExcludeLocation";

        public const string GenerateItemSerialByEpc = "GenerateItemSerialByEpc";

        /// <summary>
        /// Vehicle keys split into inventory and consignment forms for assign and move, plus
        /// BatchReturnAssignInventory. Assign inventory also has ByLoc and ByDoc variants, declared
        /// after the consignment lookups.
        /// </summary>
        public const string BatchAssignVehicleInventory = "BatchAssignVehicleInventory";
        public const string BatchAssignVehicleConsignment = "BatchAssignVehicleConsignment";
        public const string BatchMoveVehicleInventory = "BatchMoveVehicleInventory";
        public const string BatchMoveVehicleConsignment = "BatchMoveVehicleConsignment";
        public const string BatchReturnAssignInventory = "BatchReturnAssignInventory";

        public const string GetConsignmentList = "GetConsignmentList";
        public const string GetConsignmentDetails = "GetConsignmentDetails";
        public const string GetConsignmentDetailsByVehicle = "GetConsignmentDetailsByVehicle";
        public const string GetVehicleList = "GetVehicleList";

        /// <summary>
        /// Unloading has separate consignment and inventory keys, declared in this order with other
        /// keys between them.
        /// </summary>
        public const string BatchUnloadVehicleConsignment = "BatchUnloadVehicleConsignment";

        public const string GetConsignmentDetailsByLoc = "GetConsignmentDetailsByLoc";

        public const string BatchAssignVehicleInventoryByLoc = "BatchAssignVehicleInventoryByLoc";
        public const string BatchAssignVehicleInventoryByDoc = "BatchAssignVehicleInventoryByDoc";

        public const string BatchUnloadVehicleInventory = "BatchUnloadVehicleInventory";

        #endregion

        /// <summary>
        /// All keys from here to the end of the class sit outside any region, grouped only by blank
        /// lines.
        /// </summary>
        public const string Login = "Login";
        public const string UpdateLogin = "UpdateLogin";

        /// <summary>
        /// Receiving order keys come in plain, ByLoc, Multi and BySku forms. Completed orders have
        /// their own GetAll key, and there are Update keys for order, posting, serial bin and
        /// delivery order receiving.
        /// </summary>
        public const string GetAllReceivingOrders = "GetAllReceivingOrders";
        public const string GetAllCompletedReceivingOrders = "GetAllCompletedReceivingOrders";
        public const string CreateMultiReceivingOrderDoc = "CreateMultiReceivingOrderDoc";
        public const string CreateReceivingOrderDoc = "CreateReceivingOrderDoc";
        public const string GetAllReceivingOrdersByLoc = "GetAllReceivingOrdersByLoc";
        public const string GetReceivingOrder = "GetReceivingOrder";
        public const string GetReceivingOrderByLoc = "GetReceivingOrderByLoc";
        public const string GetReceivingOrderDetails = "GetReceivingOrderDetails";
        public const string GetReceivingOrderSerials = "GetReceivingOrderSerials";
        public const string GetMultiReceivingOrderSerials = "GetMultiReceivingOrderSerials";        
        public const string UpdateReceivingOrder = "UpdateReceivingOrder";        
        public const string UpdateReceivingOrderPosting = "UpdateReceivingOrderPosting";
        public const string UpdateSerialBin = "UpdateSerialBin";
        public const string UpdateDeliveryOrderReceiving = "UpdateDeliveryOrderReceiving";

        /// <summary>
        /// The Multi receiving keys here and the discrepancy keys below both end with an Update key
        /// for serial bin, repeating the receiving naming for discrepancy orders.
        /// </summary>
        public const string GetMultiReceivingOrderDetails = "GetMultiReceivingOrderDetails";
        public const string GetMultiReceivingOrderSerialsByCode = "GetMultiReceivingOrderSerialsByCode";
        public const string UpdateDeliveryOrderSerialBin = "UpdateDeliveryOrderSerialBin";

        public const string GetAllDiscrepancyOrdersByLoc = "GetAllDiscrepancyOrdersByLoc";
        public const string GetMultiDiscrepancyOrderSerials = "GetMultiDiscrepancyOrderSerials";
        public const string UpdateDiscrepancyOrderReceiving = "UpdateDiscrepancyOrderReceiving";
        public const string UpdateDiscrepancyOrderSerialBin = "UpdateDiscrepancyOrderSerialBin";

        public const string CreatePairingSerial = "CreatePairingSerial";

        public const string GetReceivingOrderDetailsBySku = "GetReceivingOrderDetailsBySku";

        /// <summary>
        /// Picking order keys take ByLoc and BySku suffixes and a Multi prefix, like the receiving
        /// keys above. UpdatePickingOrderNoWh below is a separate key without the Wh part.
        /// </summary>
        public const string GetAllPickingOrders = "GetAllPickingOrders";
        public const string GetAllPickingOrdersByLoc = "GetAllPickingOrdersByLoc";
        public const string GetPickingOrder = "GetPickingOrder";
        public const string GetPickingOrderByLoc = "GetPickingOrderByLoc";
        public const string GetPickingOrderSerials = "GetPickingOrderSerials";
        public const string GetPickingOrderSerialsBySku = "GetPickingOrderSerialsBySku";
        public const string GetMultiPickingOrderSerials = "GetMultiPickingOrderSerials";
        public const string GetPickingOrderDetails = "GetPickingOrderDetails";
        public const string GetPickingOrderDetailsBySku = "GetPickingOrderDetailsBySku";
        public const string UpdatePickingOrder = "UpdatePickingOrder";

        public const string GetAllRgrdPickingOrders = "GetAllRgrdPickingOrders";
        public const string GetAllRgrdPickingOrderSerials = "GetAllRgrdPickingOrderSerials";

        public const string UpdatePickingOrderNoWh = "UpdatePickingOrderNoWh";
        public const string CreateTransferPicking = "CreateTransferPicking";
        public const string UpdatePickingSerial = "UpdatePickingSerial";

        /// <summary>
        /// Packing and disposal order keys follow a Create then Update order. Disposal also has
        /// reasons, a by-location list and serials keys.
        /// </summary>
        public const string CreatePacking = "CreatePacking";
        public const string UpdatePacking = "UpdatePacking";

        public const string CreateDisposalOrder = "CreateDisposalOrder";
        public const string UpdateDisposalOrder = "UpdateDisposalOrder";
        public const string GetDisposalReasons = "GetDisposalReasons";
        public const string GetAllDisposalOrdersByLoc = "GetAllDisposalOrdersByLoc";
        public const string GetDisposalOrderSerials = "GetDisposalOrderSerials";

        /// <summary>
        /// Serials and bin locations each have four keys of the same shape: GetAll, GetAll ByLoc,
        /// single Get and single Get ByLoc.
        /// </summary>
        public const string GetAllSerials = "GetAllSerials";
        public const string GetAllSerialsByLoc = "GetAllSerialsByLoc";
        public const string GetSerial = "GetSerial";
        public const string GetSerialByLoc = "GetSerialByLoc";

        public const string GetAllBinLocations = "GetAllBinLocations";
        public const string GetAllBinLocationsByLoc = "GetAllBinLocationsByLoc";
        public const string GetBinLocation = "GetBinLocation";
        public const string GetBinLocationByLoc = "GetBinLocationByLoc";

        /// <summary>
        /// The Epc list lookup has a second key ending in 2, and more variants appear later with
        /// Pelvilix, Picking and Rennotra suffixes, each its own string.
        /// </summary>
        public const string GetSerialByEpcList = "GetSerialByEpcList";
        public const string GetSerialByEpcList2 = "GetSerialByEpcList2";
        public const string GetAllItemInfoDetails = "GetAllItemInfoDetails";

        public const string GetPrintingTemplate = "GetPrintingTemplate";
        public const string GetAllWarehouse = "GetAllWarehouse";
        public const string GetAllItemMasterWithUom = "GetAllItemMasterWithUom";

        public const string GetSerialPrint = "GetSerialPrint";

        public const string CheckSerial = "CheckSerial";

        /// <summary>
        /// Serial split, merge and picked-serial split keys sit beside UpdateSkuImage, and the
        /// pallet create and update keys follow.
        /// </summary>
        public const string UpdateSkuImage = "UpdateSkuImage";
        public const string CreateSplitSerial = "CreateSplitSerial";
        public const string UpdateMergeSerial = "UpdateMergeSerial";
        public const string CreateSplitPickedSerial = "CreateSplitPickedSerial";

        public const string CreatePallet = "CreatePallet";
        public const string UpdatePallet = "UpdatePallet";

        /// <summary>
        /// Delivery order keys update by document or by serials, and completion is a separate key.
        /// Return order keys below use the same BySerials suffix.
        /// </summary>
        public const string GetAllDeliveryOrdersByLoc = "GetAllDeliveryOrdersByLoc";
        public const string GetDeliveryOrderSerials = "GetDeliveryOrderSerials";
        public const string GetMultiDeliveryOrderSerials = "GetMultiDeliveryOrderSerials";
        public const string UpdateDeliveryOrderByDoc = "UpdateDeliveryOrderByDoc";
        public const string UpdateDeliveryOrderBySerials = "UpdateDeliveryOrderBySerials";
        public const string CompleteDeliveryOrderByDoc = "CompleteDeliveryOrderByDoc";

        /// <summary>
        /// Loan, mark sold, sales return, stock count, sync and inventory keys each get a short
        /// group of their own, mostly one to three names.
        /// </summary>
        public const string CreateLoan = "CreateLoan";
        public const string UpdateLoan = "UpdateLoan";

        public const string UpdateMarkSoldBySerials = "UpdateMarkSoldBySerials";
        public const string UpdateSalesReturnBySerials = "UpdateSalesReturnBySerials";

        public const string GetStockCount = "GetStockCount";
        public const string GetAllSerialsByBin = "GetAllSerialsByBin";
        public const string UpdateStockCount = "UpdateStockCount";

        public const string SyncAllSerials = "SyncAllSerials";
        public const string UpdateInventory = "UpdateInventory";

        public const string UpdateCsrPcrIaBySerial = "UpdateCsrPcrIaBySerial";

        public const string CreateChargeOut = "CreateChargeOut";

        /// <summary>
        /// Receiving and reservation orders each have a Create and a Get key. Disposal and
        /// write-off orders below have only Get keys.
        /// </summary>
        public const string CreateReceivingOrders = "CreateReceivingOrders";
        public const string GetReceivingOrders = "GetReceivingOrders";

        public const string CreateReservationOrders = "CreateReservationOrders";
        public const string GetReservationOrders = "GetReservationOrders";

        public const string GetDisposalOrders = "GetDisposalOrders";
        public const string GetWriteOffOrders = "GetWriteOffOrders";

        /// <summary>
        /// Return order keys follow the ByLoc, Details, Multi and Update pattern used for receiving
        /// and picking.
        /// </summary>
        public const string GetAllReturnOrdersByLoc = "GetAllReturnOrdersByLoc";
        public const string GetReturnOrderDetails = "GetReturnOrderDetails";
        public const string GetMultiReturnOrderSerials = "GetMultiReturnOrderSerials";
        public const string UpdatePickingReturnOrder = "UpdatePickingReturnOrder";
        public const string UpdateReturnOrderBySerials = "UpdateReturnOrderBySerials";

        /// <summary>
        /// Keys ending in WELVELIA cover creating records, customers and vendors, then updates and
        /// cancels for several order kinds. UpdateReservationOrders without the suffix sits between
        /// them as a separate key.
        /// </summary>
        public const string CreateWELVELIA = "CreateWELVELIA";
        public const string CreateWELVELIACustomers = "CreateWELVELIACustomers";
        public const string CreateWELVELIAVendors = "CreateWELVELIAVendors";

        public const string UpdateReservationOrders = "UpdateReservationOrders";

        public const string UpdateReceivingOrderWELVELIA = "UpdateReceivingOrderWELVELIA";
        public const string UpdateReservationOrdersWELVELIA = "UpdateReservationOrdersWELVELIA";
        public const string UpdateDisposalOrderWELVELIA = "UpdateDisposalOrderWELVELIA";
        public const string UpdateWriteOffOrderWELVELIA = "UpdateWriteOffOrderWELVELIA";
        public const string CreateReservationOrdersWELVELIA = "CreateReservationOrdersWELVELIA";
        public const string CancelReceivingOrdersWELVELIA = "CancelReceivingOrdersWELVELIA";
        public const string CancelReservationOrderWELVELIA = "CancelReservationOrderWELVELIA";

        /// <summary>
        /// Keys naming Pelvilix cover Epc lookup, picking order pairing, serial bin update and
        /// serial sync, scattered among other sync keys rather than grouped together.
        /// </summary>
        public const string GetSerialByEpcListPelvilix = "GetSerialByEpcListPelvilix";
        public const string SyncSkuBarcode = "SyncSkuBarcode";
        public const string UpdatePelvilixPickingOrderPairing = "UpdatePelvilixPickingOrderPairing";

        public const string GetAdjustmentTypes = "GetAdjustmentTypes";
        public const string CreateStockAdjustment = "CreateStockAdjustment";

        public const string GetAllSubWarehouse = "GetAllSubWarehouse";

        /// <summary>
        /// Several Sync keys appear here and below, for transfer types, adjustment types, item
        /// master and item serials. The item serial keys have plain, ByWarehouse and Pelvilix
        /// variants.
        /// </summary>
        public const string SyncTransferTypes = "SyncTransferTypes";
        public const string SyncAdjustmentTypes = "SyncAdjustmentTypes";

        public const string GetAllSerialsByWarehouse = "GetAllSerialsByWarehouse";

        public const string UpdatePelvilixSerialBin = "UpdatePelvilixSerialBin";

        public const string GetSerialByEpcListPicking = "GetSerialByEpcListPicking";

        public const string SyncItemMaster = "SyncItemMaster";

        /// <summary>
        /// GetLatestUpdateTime and GetSyncSummary are declared apart but both read sync state by
        /// their names; RegisterSerial sits between them.
        /// </summary>
        public const string GetLatestUpdateTime = "GetLatestUpdateTime";
        public const string RegisterSerial = "RegisterSerial";
        public const string SyncItemSerial = "SyncItemSerial";
        public const string SyncItemSerialByWarehouse = "SyncItemSerialByWarehouse";
        public const string SyncItemSerialPelvilix = "SyncItemSerialPelvilix";

        public const string GetUpcDetail = "GetUpcDetail";
        public const string GetSerialDetails = "GetSerialDetails";
        public const string GetMultiReceivingOrderCartonDetails = "GetMultiReceivingOrderCartonDetails";
        public const string GetMultiDeliveryOrderSerialsByDetails = "GetMultiDeliveryOrderSerialsByDetails";

        public const string GetSyncSummary = "GetSyncSummary";

        public const string GetSerialByEpcListRennotra = "GetSerialByEpcListRennotra";

        public const string GetStockOrders = "GetStockOrders";
        public const string GetStockOrderSerials = "GetStockOrderSerials";

        public const string GetRecords = "GetRecords";

        /// <summary>
        /// The two Valrito keys end the class, one for receiving and one for creating a transfer
        /// picking.
        /// </summary>
        public const string UpdateValritoReceiving = "UpdateValritoReceiving";
        public const string CreateValritoTransferPicking = "CreateValritoTransferPicking";
    }

    /// <summary>
    /// Lists nineteen controller names as constants. Nothing in this class pairs an ApiKey with a
    /// ControllerKey, so a caller that needs both supplies them separately.
    /// </summary>
    public class ControllerKey
    {
        public const string Data = "Data";
        public const string Authenticate = "Authenticate";
        public const string Receiving = "Receiving";
        public const string Picking = "Picking";
        public const string Disposal = "Disposal";
        public const string MergeSplit = "MergeSplit";
        public const string Pallet = "Pallet";
        public const string Issuance = "Issuance";
        public const string StockCount = "StockCount";
        public const string Packing = "Packing";
        public const string LoanReturn = "LoanReturn";
        public const string MarkSold = "MarkSold";
        public const string CsrPcr = "CsrPcr";
        public const string ChargeOut = "ChargeOut";
        public const string Inventory = "Inventory";
        public const string Sync = "Sync";
        public const string Return = "Return";
        public const string MasterData = "MasterData";
        public const string Adjustment = "Adjustment";
    }
    
    /// <summary>
    /// Has two public read-write properties and the default constructor, so a JSON serializer such
    /// as Newtonsoft's can fill it by property name. If a response lacks a field, Result stays 0
    /// and Message stays null.
    /// </summary>
    public class GarmenixErpResponseJson
    {
        public int Result { get; set; }
        public string Message { get; set; }
    }
}
