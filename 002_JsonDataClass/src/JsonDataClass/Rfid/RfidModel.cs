/*
 * Declares RFID message classes. They cover an MQTT command addressed to one station and reader, a
 * tower light state with independent flags, and a settings list whose entries hold typed value
 * slots.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using System.Text.Encodings.Web;
using System.Text.Json;
using MongoDB.Bson;

namespace JsonDataClass.Rfid
{
    public class JsonRfidMqttCommand
    {
        public string StationName { get; set; }
        public string ReaderName { get; set; }
        public string Message { get; set; }
    }

    /// <summary>
    /// Each light and the buzzer has its own flag, so any combination, including all on or all off,
    /// can be expressed.
    /// </summary>
    public class JsonTowerLightModel 
    {
        public string Message { get; set; }
        public bool Success { get; set; }
        public bool GreenLight { get; set; }
        public bool RedLight { get; set; }
        public bool YellowLight { get; set; }
        public bool BuzzerOn { get; set; }
        
    }

    public class JsonRfidStation
    {
        /// <summary>
        /// The constructor is explicit but empty, and the class declares no properties.
        /// </summary>
        public JsonRfidStation() { }
        
    }

    public class JsonRfidSettingsList
    {
        public JsonRfidSettingsList()
        {
            this.Settings = new List<JsonRfidSettings>();
        }

        public bool Success { get; set; }
        public string Message { get; set; }
        public List<JsonRfidSettings> Settings { get; set; }
    }

    /// <summary>
    /// ConfigName names the setting, and the other four properties are separate typed slots; this
    /// class does not mark which slot holds the value. DateValue is nullable.
    /// </summary>
    public class JsonRfidSettings
    {
        public string ConfigName { get; set; }
        public string StringValue { get; set; }
        public decimal IntValue { get; set; }
        public DateTime? DateValue { get; set; }
        public bool BitValue { get; set; }
    }
}
