/*
 * Enumerates transaction kinds with implicit values, so each member's integer is its zero-based
 * position and member order fixes every stored value.
 */
using System;

namespace JsonDataClass
{
    /// <summary>
    /// Possible types of transaction to be recorded in DB.
    /// Note - must not change value of existing transaction.
    /// Newly added transaction must be appended at the back.
    /// </summary>
    [Serializable]
    public enum TransactionType
    {
        Receiving, // 0
        TransferReceiving, // 1
        Picking, // 2
        Packing, // 3
        Palletization, // 4
        DePalletization, // 5
        Merge, // 6
        Split, // 7
        StockTake, // 8
        Disposal, // 9
        Writeoff, // 10
        WebWriteOff,// 11
        Issuance, // 12
        Discrepancy, // 13
        QualityCheck, // 14
        MarkSold, // 15
        SalesReturn, // 16
        Putaway, // 17
        Missing, // 18
        CancelOrder, // 19
        CancelWriteOff, // 20
        CancelDisposal, // 21
        PcrCsr, // 22
        Custom, // 23
        Adjustment, // 24
        CancelAdjustment, // 25
        AdhocPairing, // 26
        VendorReturn, // 27
        CustomerReturn, // 28
        Register, // 29
        Pairing, // 30
        FreePairing, // 31
        StockCountAdjustment, //32
        CloseReceiving, // 33
        CloseTransferReceiving, // 34
        /// <summary>
        /// Unannotated members continue the count: BarcodeReceive is 35, BarcodePicking 36 and
        /// ClosePickPack 37.
        /// </summary>
        BarcodeReceive,
        BarcodePicking,
        ClosePickPack,
        Reserved, // 38
        Unreserved,
        Unpick,
        UnPair,
        TransferPairing,
        TransferPicking, //43
        Misc, //44
        Reservation, // 45
        TransferPutaway, // 46
        /// <summary>
        /// ReceivingAmendment is 47 and SkuConversion 48, filling the gap between 46 and 49.
        /// </summary>
        ReceivingAmendment,
        SkuConversion,
        Migration, // 49
        /// <summary>
        /// Values run from 50 (WebMigration) to 56 (IssuanceCancellation); inserting any member
        /// above shifts every later value.
        /// </summary>
        WebMigration,
        CancelTransferReceiving,
        CancelIssuance,
        Swap,
        EcommSalesReturn,
        ReceivingCancellation,
        IssuanceCancellation,

        /// <summary>
        /// Blank lines do not affect numbering, so these three are 57, 58 and 59.
        /// </summary>
        DiscrepancyAutoIssuance,
        DiscrepancyAutoReceiving,
        EcommUnpick,

        /// <summary>
        /// These two are 60 and 61.
        /// </summary>
        DorvanixCancelReceiving,
        UomConversion,

        /// <summary>
        /// QuarantineConversion is 62, the last value, so new members belong after it.
        /// </summary>
        QuarantineConversion,
    }
}
