/*
 * Plain data shapes: an order number with a pre-created list of detail lines carrying SKU,
 * quantity and epc text, plus a success flag and message for replies.
 */
using System.Collections.Generic;

namespace JsonDataClass.Development
{
    public class GeneralJson
    {
        public GeneralJson()
        {
            details = new List<GeneralDetailJson>();
        }
        public string orderno { get; set; }
        public List<GeneralDetailJson> details { get; set; }
    }

    public class GeneralDetailJson
    {
        public string SKU { get; set; }
        public int qty { get; set; }
        public string epc { get; set; }
    }

    public class GeneralRespJson
    {
        public bool success { get; set; }
        public string message { get; set; }
    }
}
