/*
 * Eight order kinds numbered 0 to 7, with ReceivingOrder as the default 0.
 */
namespace JsonDataClass
{
    public enum OrderType
    {
        ReceivingOrder,
        DeliveryOrder,
        ReservationOrder,
        PickingOrder,
        MiscOrder,
        DisposalOrder,
        DiscrepancyOrder,
        AdjustmentOrder
    }
}
