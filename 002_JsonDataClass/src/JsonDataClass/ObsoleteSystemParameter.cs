/*
 * Maps each member to a setting key string held in its DefaultValue attribute. Because the key
 * differs from the member name, it must be read from the attribute by reflection, not from
 * ToString(). Most key names end in a unit word such as Days, Minutes, Hours, Percent or MS.
 */
using System.ComponentModel;

namespace JsonDataClass
{
    public enum ObsoleteSystemParameter
    {
        /// <summary>
        /// OrderCancelThreshold maps to the key OrderCancelThresholdDays; the member name alone
        /// would not match it.
        /// </summary>
        [DefaultValue("OrderCancelThresholdDays")]
        OrderCancelThreshold,

        [DefaultValue("DeliveryOrderCancelThresholdDays")]
        DeliveryOrderCancelThreshold,

        [DefaultValue("AdjustmentCancelThresholdDays")]
        AdjustmentCancelThreshold,

        [DefaultValue("DisposalCancelThresholdDays")]
        DisposalCancelThreshold,

        [DefaultValue("WriteOffCancelThresholdDays")]
        WriteOffCancelThreshold,

        [DefaultValue("EnableCancelInterWarehouseIssuance")]
        EnableCancelIssuance,

        [DefaultValue("ReplenishmentAlertIntervalMinutes")]
        ReplenishmentAlert,

        /// <summary>
        /// The member hidepallettab is lower case, unlike the others; its key is the attribute
        /// string, not this name.
        /// </summary>
        [DefaultValue("HideWarehouseInventoryPalletTab")]
        hidepallettab,
        [DefaultValue("NotRennotraHomeDashboard")]
        NotRennotra,

        [DefaultValue("RennotraUserLimit")]
        UserLimit,

        [DefaultValue("SOLSANODefaultLabelPrintCount")]
        LabelPrint,

        [DefaultValue("EnableCustomDashboard")]
        CustomDashboard,

        [DefaultValue("ReceivingKPIHours")]
        ReceivingKPI,

        [DefaultValue("PutawayKPIHours")]
        PutawayKPI,

        [DefaultValue("PickingKPIHours")]
        PickingKPI,

        [DefaultValue("IssuanceKPIHours")]
        IssuanceKPI,

        [DefaultValue("ReplenishmentGreenPercent")]
        ReplenishmentGreen,

        [DefaultValue("ReplenishmentRedPercent")]
        ReplenishmentRed,

        [DefaultValue("GarvoniaCustomLabelRunningNo")]
        LabelRunningNo,
        
        [DefaultValue("PelvilixNormalReceivingDocType")]
        NormalReceiving,

        [DefaultValue("PelvilixTransferReceivingDocType")]
        TransferReceiving,

        [DefaultValue("PelvilixPickPackDocType")]
        PickPack,
        /// <summary>
        /// EnableEditRepostQty is the only member whose key string equals its own name.
        /// </summary>
        [DefaultValue("EnableEditRepostQty")]
        EnableEditRepostQty,

        [DefaultValue("DorvanixSelmedorWHCode")]
        SelmedorWHCode,

        [DefaultValue("ValritoMonitorSessionId")]
        MonitorSessionId,

        [DefaultValue("PelvaToQCOrderPrefix")]
        QualityControlOrderPrefix,

        /// <summary>
        /// The trailing comma adds no member, so IntegrationRetryDelay is last, at value 26.
        /// </summary>
        [DefaultValue("IntegrationRetryDelayMS")]
        IntegrationRetryDelay,
        
    }
}
