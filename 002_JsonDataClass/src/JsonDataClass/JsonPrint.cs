/*
 * JsonItemPrint carries one print request: label text fields, printer connection settings, and a
 * PrintList of JsonItemSerial records. The constructor creates PrintList, so items can be added at
 * once without a null check.
 */
using System.Collections.Generic;

namespace JsonDataClass
{
    public class JsonItemPrint
    {
        public JsonItemPrint()
        {
            PrintList = new List<JsonItemSerial>();
        }

        public string ItemCode { get; set; }
        public string Barcode { get; set; }
        public string Description { get; set; }
        public string Display { get; set; }
        public string EPC { get; set; }
        public string SerialNo { get; set; }
        public string PrintCode { get; set; }

        public bool IsPrinted { get; set; }
        public bool IsUSB { get; set; }
        public string Address { get; set; }
        public int Port { get; set; }
        public int Darkness { get; set; }
        /// <summary>
        /// Port, Darkness and PrintingDelayMs are plain ints with no range checks, and 0 is their
        /// value when unset.
        /// </summary>
        public int PrintingDelayMs { get; set; }

        public List<JsonItemSerial> PrintList { get; set; }
        public string Code { get; set; }
        public decimal Weight { get; set; }
        public string Remarks { get; set; }
        public bool IsRegrade { get; set; }
        public bool IsPallet { get; set; }
    }
}
