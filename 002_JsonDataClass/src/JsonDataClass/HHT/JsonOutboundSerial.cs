/*
 * Links one item serial to its picking, order and delivery-order records through unsigned ids at
 * serial, detail and header level, with no behaviour of its own.
 */
namespace JsonDataClass.HHT
{
    public class JsonOutboundSerial
    {
        public ulong ItemSerialId { get; set; }
        public ulong PickingSerialId { get; set; }
        public ulong PickingDetailId { get; set; }
        public ulong PickingId { get; set; }
        public ulong OrderDetailId { get; set; }
        public ulong OrderId { get; set; }
        public ulong DeliveryOrderSerialId { get; set; }
        public ulong DeliveryOrderDetailId { get; set; }
        public ulong DeliveryOrderId { get; set; }
    }
}
