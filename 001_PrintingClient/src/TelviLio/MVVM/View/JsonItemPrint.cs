/*
 * Carries one item's label data (item code, barcode, EPC, serial, print code, weight, remarks)
 * together with the settings of the printer that prints it (USB or network address and port,
 * darkness, delay), in a shape that Newtonsoft.Json reads and writes. Each JsonProperty attribute
 * fixes the JSON key for its property. A few flags carry no attribute.
 */
using System;
using Newtonsoft.Json;

namespace TelviLio.MVVM.View
{
    public class JsonItemPrint
    {
        [JsonProperty("itemCode")]
        public Int32 itemCode { get; set; }
        [JsonProperty("barcode")]
        public string barcode { get; set; }
        [JsonProperty("description")]
        public string description { get; set; }
        [JsonProperty("display")]
        public string display { get; set; }
        [JsonProperty("epc")]
        public string epc { get; set; }
        [JsonProperty("serialNo")]
        public string serialNo { get; set; }
        [JsonProperty("printCode")]
        public string printCode { get; set; }
        [JsonProperty("isPrinted")]
        public bool isPrinted { get; set; }
        /// <summary>
        /// The JSON key is "isUSB" and the property is isUsb; the attribute keeps the two linked.
        /// </summary>
        [JsonProperty("isUSB")]
        public bool isUsb { get; set; }
        [JsonProperty("address")]
        public string address { get; set; }
        [JsonProperty("port")]
        public Int32 port { get; set; }
        [JsonProperty("darkness")]
        public Int32 darkness { get; set; }
        [JsonProperty("printingDelayMs")]
        public Int32 printingDelayMs { get; set; }
        [JsonProperty("code")]
        public string code { get; set; }

        [JsonProperty("weight")]
        public Int32 weight { get; set; }
        [JsonProperty("remarks")]
        public string remarks { get; set; }
        [JsonProperty("isRegrade")]
        public bool isRegrade { get; set; }

        [JsonProperty("message")]
        public string message { get; set; }

        /// <summary>
        /// IsSelected, IsPing and IsPallet have no JsonProperty attribute, so Newtonsoft's default
        /// rules still serialize them under their own property names.
        /// </summary>
        public bool IsSelected { get; set; }

        public bool IsPing { get; set; }

        public bool IsPallet { get; set; }
    }
}
