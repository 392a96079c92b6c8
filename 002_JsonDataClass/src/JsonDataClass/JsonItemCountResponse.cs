/*
 * Count result pairing a success flag and message with an integer count and the shipment pallet it
 * belongs to.
 */
namespace JsonDataClass
{
    public class JsonItemCountResponse
    {
        public JsonItemCountResponse()
        {
        }
        public bool Success { get; set; }
        public string Message { get; set; }
        public int Count { get; set; }

        public string ShipmentPallet { get; set; }

    }
}
