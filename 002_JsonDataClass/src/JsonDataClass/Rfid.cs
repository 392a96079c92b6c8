/*
 * Reader and station configuration shapes. A station response lists stations, each station lists
 * RFIDReadersConfig entries, and each reader config nests its GPIO and antenna settings.
 * RFIDReaders.ReadersList builds a small fixed catalogue of reader models, with port and IO counts
 * as display strings. JsonReaderDataPelrinia and JsonTagData describe tag events grouped under
 * string keys. The constructors create the nested lists their types own, but the string lists on
 * RFIDReadersConfig start null.
 */
using System;
using System.Collections.Generic;

namespace JsonDataClass
{
    /// <summary>
    /// A model for rfid station. 
    /// </summary>
    public class RfidStationResp
    {
        public RfidStationResp()
        {
            Stations = new List<RfidStation>();
        }
        public List<RfidStation> Stations { get; set; }
        public bool Success { get; set; }
        public string Message { get; set; }
    }

    public class RfidStation
    {
        public RfidStation()
        {
            ReaderList = new List<RFIDReadersConfig>();
        }
        public string StationName { get; set; }
        public string Description { get; set; }
        public string Operation { get; set; }
        public string Site { get; set; }
        public string Remarks { get; set; }
        public bool IsActive { get; set; }
        public int StationId { get; set; }

        public List<RFIDReadersConfig> ReaderList { get; set; }
    }

    public class ReaderGpio
    {
        public ReaderGpio()
        {

        }
        public string Type { get; set; }
        public int IoNo { get; set; }
        public string IoName { get; set; }
        public bool ActiveHigh { get; set; }
        public string Action { get; set; }
        /// <summary>
        /// Both ReaderGpio and AntConfig carry an AntNo. Nothing in these types checks that the
        /// number matches a configured antenna.
        /// </summary>
        public int AntNo { get; set; }
        public bool Enable { get; set; }
        public bool IsMotionSensor { get; set; }

    }

    public class AntConfig
    {
        public AntConfig()
        {

        }
        public int AntNo { get; set; }
        public string BinCode { get; set; }
        public string AntName { get; set; }
        public decimal RSSI { get; set; }
        public decimal Power { get; set; }
        public int SeenCount { get; set; }
        /// <summary>
        /// TagHoldSecond here and TagHoldSeconds on RFIDReadersConfig are separate values, and no
        /// code in this file relates them.
        /// </summary>
        public int TagHoldSecond { get; set; }
        public bool Enable { get; set; }
    }

    public class RFIDReadersConfig
    {
        public RFIDReadersConfig()
        {
            Gpios = new List<ReaderGpio>();
            Configs = new List<AntConfig>();
        }
        /// <summary>
        /// Gpios and Configs start empty. EmailList, UserTagPrefix, TagPrefix and AsciiPrefix are
        /// never created here and stay null until assigned.
        /// </summary>
        public List<ReaderGpio> Gpios { get; set; }
        public List<AntConfig> Configs { get; set; }
        public string IPAddress { get; set; }
        public int Port { get; set; }
        public string ReaderName { get; set; }
        public string SiteName { get; set; }
        public bool Enable { get; set; }
        public bool AlarmOnFault { get; set; }
        public string MacAddress { get; set; }
        public string Model { get; set; }
        public string Brand { get; set; }
        public bool UseLocalDb { get; set; }
        public bool DebugMode { get; set; }
        public string Site { get; set; }
        public bool UseLocation { get; set; }
        public string Location { get; set; }

        public string ServerAddr { get; set; }
        public string ApiFunction { get; set; }
        public string UserName { get; set; }
        public bool AutoLogin { get; set; }
        public string Password { get; set; }
        public string Token { get; set; }
        public int TotalReader { get; set; }
        public bool AllowClose { get; set; }
        public string DBFileName { get; set; }
        public string ConfigFileName { get; set; }
        public int TagProcessCount { get; set; }
        public bool LogDuplicated { get; set; }
        public string TagSession { get; set; }
        public int TagPopulation { get; set; }

        /// <summary>
        /// These are plain ints with no range checks, and 0 is their value when unset.
        /// </summary>
        public int ResetScanMin { get; set; }
        public int TagHoldSeconds { get; set; }

        public bool EmailEnabled { get; set; }
        public string SMTPServer { get; set; }
        public int SMTPPort { get; set; }
        public bool SMTPUseSSL { get; set; }
        public bool UseSMTPAuthentician { get; set; }
        public string SMTPUsername { get; set; }
        public string SMTPPassword { get; set; }
        public string EmailTitle { get; set; }
        public string EmailHeader { get; set; }
        public List<string> EmailList { get; set; }

        public int ReconnectionIntervalInSec { get; set; }

        public List<string> UserTagPrefix { get; set; }
        public List<string> TagPrefix { get; set; }
        public List<string> AsciiPrefix { get; set; }
    }

    public class JsonRFIDReaders
    {
        public JsonRFIDReaders()
        {
            Readers = new List<RFIDReadersConfig>();
        }
        public List<RFIDReadersConfig> Readers { get; set; }
        public bool Success { get; set; }
        public string Message { get; set; }
    }

    public class RFIDReaderClS
    {
        public RFIDReaderClS()
        {
            Antennas = new List<string>();
            Gpo = new List<string>();
            Gpi = new List<string>();
        }
        public string Brand { get; set; }
        public string Model { get; set; }
        public List<string> Antennas { get; set; }
        public List<string> Gpo { get; set; }
        public List<string> Gpi { get; set; }
    }
    public class RFIDReaders
    {
        /// <summary>
        /// Builds a new list on every call, so callers can change the result without affecting
        /// later calls. It returns two entries: Antennas.Count is 1 for the first and 2 for the
        /// second, while Gpi and Gpo each hold one text.
        /// </summary>
        public static List<RFIDReaderClS> ReadersList()
        {
            List<RFIDReaderClS> readers = new List<RFIDReaderClS>();
            RFIDReaderClS reader = new RFIDReaderClS();
            reader.Brand = "Zebra";
            reader.Model = "FX7500";
            reader.Antennas.Add("2 Ports");
            reader.Gpi.Add("3 Inputs");
            reader.Gpo.Add("3 Outputs");
            readers.Add(reader);

            // Assigning a fresh object to reader keeps the second entry separate. Adding to the
            // old object would change the entry already in the list.
            reader = new RFIDReaderClS();
            reader.Brand = "Zebra";
            reader.Model = "FX9600";
            reader.Antennas.Add("4 Ports");
            reader.Antennas.Add("8 Ports");
            reader.Gpi.Add("3 Inputs");
            reader.Gpo.Add("3 Outputs");
            readers.Add(reader);

            return readers;
        }
    }

    /// <summary>
    /// Has the same members as JsonReaderData but is a distinct type, so values cannot be assigned
    /// between the two without copying field by field.
    /// </summary>
    public class JsonReaderDataPelrinia
    {
        public JsonReaderDataPelrinia()
        {
            epcList = new Dictionary<string, List<JsonTagData>>();
        }
        public string readerId { get; set; }
        public string facilityId { get; set; }
        public string eventType { get; set; }
        public int GPINo { get; set; }
        public bool GPIState { get; set; }
        public bool IsActiveHigh { get; set; }

        public Dictionary<string, List<JsonTagData>> epcList { get; set; }
    }

    public class JsonTagData
    {
        public string Epc { get; set; }
        /// <summary>
        /// ByPass is a string, not a bool, and this type does not restrict its values.
        /// </summary>
        public string ByPass { get; set; }
        public int GPINo { get; set; }
        public bool GPIState { get; set; }
        public bool IsActiveHigh { get; set; }
    }
}
