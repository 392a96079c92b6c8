/*
 * Plain outcome carrying a success flag, message and reference number, plus separate flags for
 * serial and item master results; every value starts at its type default (false or null).
 */
namespace JsonDataClass
{
    public class JsonDefaultResponse
    {
        public JsonDefaultResponse() { }
        public bool Success { get; set; }
        public string Message { get; set; }
        public string RefNo { get; set; }
        public bool SerialSuccess { get; set; }
        public bool ItemMasterSuccess { get; set; }
    }
}
