/*
 * Identifies API controllers, and a few feature switches, in one enum whose numbers follow
 * declaration order from 0. The first twenty-five members carry a Description attribute with a
 * readable label and the rest carry none. A lookup of that attribute therefore finds nothing for
 * the later members and has to fall back on the member name.
 */
namespace JsonDataClass
{
    public enum ControllerType
    {
        /// <summary>
        /// Description labels are read by reflection through System.ComponentModel. ToString()
        /// still returns the member name, e.g. LoanReturnApi rather than the label with the
        /// ampersand.
        /// </summary>
        [System.ComponentModel.Description("Receiving API")]
        ReceivingApi,

        [System.ComponentModel.Description("Picking API")]
        PickingApi,

        [System.ComponentModel.Description("Packing API")]
        PackingApi,

        [System.ComponentModel.Description("Loan & Return API")]
        LoanReturnApi,

        [System.ComponentModel.Description("Charge Out API")]
        ChargeOutApi,

        [System.ComponentModel.Description("Merge & Split API")]
        MergeSplitApi,

        [System.ComponentModel.Description("Disposal API")]
        DisposalApi,

        [System.ComponentModel.Description("Stock Take API")]
        StockTakeApi,

        [System.ComponentModel.Description("Putaway API")]
        PutawayApi,

        [System.ComponentModel.Description("Issuance API")]
        IssuanceApi,

        [System.ComponentModel.Description("Pallet API")]
        PalletApi,

        [System.ComponentModel.Description("Pairing API")]
        PairingApi,

        [System.ComponentModel.Description("Free Pairing API")]
        FreePairingApi,

        [System.ComponentModel.Description("Transfer Picking API")]
        TransferPickingApi,

        [System.ComponentModel.Description("Mark & Sold API")]
        MarkSoldApi,

        [System.ComponentModel.Description("Sales & Return API")]
        SalesReturnApi,

        [System.ComponentModel.Description("Data API")]
        DataApi,

        [System.ComponentModel.Description("Csr Pcr API")]
        CsrPcrApi,

        [System.ComponentModel.Description("Generate API")]
        GenerateApi,

        [System.ComponentModel.Description("Receiving Putaway API")]
        ReceivingPutawayApi,

        [System.ComponentModel.Description("Transfer Putaway API")]
        TransferPutawayApi,

        [System.ComponentModel.Description("Inventory API")]
        InventoryApi,

        [System.ComponentModel.Description("Transfer API")]
        TransferApi,

        [System.ComponentModel.Description("AdHoc Pairing API")]
        AdHocPairingApi,

        [System.ComponentModel.Description("Order Integration API")]
        OrderIntegrationApi,

        /// <summary>
        /// From here on members have no Description; MovementSTApi takes value 25, right after
        /// OrderIntegrationApi at 24.
        /// </summary>
        MovementSTApi,

        BinSTApi,
        
        FullSTApi,

        SkuSTApi,

        MergeApi,

        SplitApi,

        SplitPairingApi,

        SoldApi,

        MarkReturnApi,
        MigrationApi,
        /// <summary>
        /// Members named Enable... share the numbering with the API members, so inserting any
        /// member above them shifts their values too.
        /// </summary>
        EnableMLB,
        EnableMLBReceiving,
        EnableIxrovelReceiving,
        EnableVSReceiving,
        AmendmentApi,
        SkuSearchApi,
        RegisterApi,
        TagConvertApi,
        GS1PairingApi,
        VendorReturnApi,
        LocalSyncApi,
        SubWhTransferApi,
        ReturnReceivingApi,
        CrossWarehouseMigrationApi,
        ECOMSalesReturnApi,
        STOIssuanceApi,
        ECOMIssuanceApi,
        WHRPOIssuanceApi,
        RDOIssuanceApi,
        GIIssuanceApi,
        /// <summary>
        /// OutletRPOIssuanceApi is last at 55, so adding new members after it keeps every earlier
        /// value unchanged.
        /// </summary>
        OutletRPOIssuanceApi
    }
}
