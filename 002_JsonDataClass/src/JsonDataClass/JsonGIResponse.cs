/*
 * Status-and-message results in which Status is free text rather than a boolean; JsonGIResponse
 * also names the shipment or reservation number the status refers to.
 */
namespace JsonDataClass
{
    public class JsonSAPResponse
    {
        public JsonSAPResponse()
        {

        }
        public string Status { get; set; }
        public string Message { get; set; }
    }

    public class JsonGIResponse
    {
        public JsonGIResponse()
        {

        }
        public string ShipmentOrReservationNumber { get; set; }
        public string Status { get; set; }
        public string Message { get; set; }
    }
}
