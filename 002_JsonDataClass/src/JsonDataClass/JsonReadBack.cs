/*
 * Response and payload shapes for operation results, login, reader and gantry tag events, and a
 * posting-and-validation exchange. Most responses pair a Success flag with a Message string. The
 * wrapper types create their Data object in the constructor, and the gantry and reader data create
 * their tag collections, so a fresh instance has no null there. Members named in lower case or all
 * capitals are written exactly as declared, and members with JsonProperty attributes map to keys
 * that start with "@".
 */
using System;
using System.Collections.Generic;

namespace JsonDataClass
{
    public class JsonReadBack
    {
        public bool Success { get; set; }
        public string Message { get; set; }
    }

    public class LoginResult
    {
        public int UserId { get; set; }
        public bool HasAccess { get; set; }
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
        public int GroupId { get; set; }

        public bool Success { get; set; }
        public string Message { get; set; }
    }


    /// <summary>
    /// Adds alarm, pallet and station fields to the Success/Message pair. PalletId and ShutterId
    /// are strings and stay null when they are not sent.
    /// </summary>
    public class JsonReaderResponse
    {
        public bool TriggerAlarm { get; set; }
        public bool IsPallet { get; set; }
        public string PalletId { get; set; }
        public string ShutterId { get; set; }
        public string Site { get; set; }
        public string Operation { get; set; }
        public bool Success { get; set; }

        public string Message { get; set; }
    }

    public class JsonReaderDataResp
    {
        public JsonReaderDataResp()
        {
            Data = new JsonReaderData();
        }
        public bool Success { get; set; }
        public string Message { get; set; }
        public JsonReaderData Data { get; set; }
    }

    public class JsonGantryDataResp
    {
        public JsonGantryDataResp()
        {
            Data = new JsonGantryData();
        }
        public bool Success { get; set; }
        public string Message { get; set; }
        public JsonGantryData Data { get; set; }
    }

    /// <summary>
    /// epcList, ValidTags, InvalidTags and PendingTags all hold JsonRfidTag and start empty.
    /// Nothing in this type moves a tag between them or keeps them disjoint.
    /// </summary>
    public class JsonGantryData
    {
        public JsonGantryData()
        {
            ValidTags = new List<JsonRfidTag>();
            InvalidTags = new List<JsonRfidTag>();
            PendingTags = new List<JsonRfidTag>();
            epcList = new List<JsonRfidTag>();
        }
        public string readerId { get; set; }
        public string facilityId { get; set; }
        public string eventType { get; set; }
        public List<JsonRfidTag> epcList { get; set; }
        public List<JsonRfidTag> ValidTags { get; set; }
        public List<JsonRfidTag> InvalidTags { get; set; }
        public List<JsonRfidTag> PendingTags { get; set; }


    }

    public class JsonReaderData
    {
        public JsonReaderData()
        {
            epcList = new Dictionary<string, List<JsonTagData>>();
        }
        public string readerId { get; set; }
        public string facilityId { get; set; }
        public string eventType { get; set; }
        public int GPINo { get; set; }
        public bool GPIState { get; set; }
        public bool IsActiveHigh { get; set; }

        /// <summary>
        /// The string keys map to lists of JsonTagData. The dictionary starts empty, and with
        /// Json.NET's default handling the incoming entries are added into this same instance.
        /// </summary>
        public Dictionary<string, List<JsonTagData>> epcList { get; set; }
    }

    public class JsonRfidTag
    {
        public string Epc { get; set; }
        public decimal RSSI { get; set; }
        public int Count { get; set; }
        public bool FirstStep { get; set; }
        /// <summary>
        /// LastSeen is not nullable, so an unset value holds DateTime.MinValue rather than null.
        /// </summary>
        public DateTime LastSeen { get; set; }

    }

    public class JsonOracleToCyrivelModel
    {
        public JsonOracleToCyrivelModel()
        {
            Data = new JsonOraclePosting();
        }
        public bool Success { get; set; }
        public JsonOraclePosting Data { get; set; }
    }

    /// <summary>
    /// Every scalar here is a string, including counts and sequence numbers, so the text goes out
    /// exactly as it was set. TAG_DATA starts empty.
    /// </summary>
    public class JsonOraclePosting
    {
        public JsonOraclePosting()
        {
            TAG_DATA = new List<TAGDATA>();
        }
        public string FIRSTSCAN { get; set; }
        public string LOCAL_TIMEZONE { get; set; }
        public string SCANNERID { get; set; }
        public string SCAN_SEQ_NUM { get; set; }
        public string BOL { get; set; }
        public List<TAGDATA> TAG_DATA { get; set; }
        public string TAG_NUM { get; set; }
        public string TOTAL_SCAN_CNT { get; set; }
        public string TYP { get; set; }
        public string USERID { get; set; }
        public string IP_ADDRESS { get; set; }
    }

    public class TAGDATA
    {
        /// <summary>
        /// The counts, RSSI values and timestamp are kept as strings, so no numeric or date parsing
        /// happens in this type.
        /// </summary>
        public string BLINK_CNT { get; set; }
        public string EPC { get; set; }
        public string MAX_RSSI { get; set; }
        public string MIN_RSSI { get; set; }
        public string TIMESTAMP { get; set; }
    }

    public class JitterBitResp
    {
        public string TYP { get; set; }
        public string SCANNERID { get; set; }
        public string SCAN_SEQ_NUM { get; set; }
        /// <summary>
        /// MSG_STORAGE is the only numeric member; a missing value reads as 0.
        /// </summary>
        public int MSG_STORAGE { get; set; }
    }

    public class OracleRespModel
    {

        [Newtonsoft.Json.JsonProperty("@xmlns")]
        public string Xmlns { get; set; }

        [Newtonsoft.Json.JsonProperty("@xmlns:xsi")]
        public string XmlnsXsi { get; set; }
        public string EPC_CODE_STATUS { get; set; }
        public string L_RET_MSG { get; set; }
    }

    public class OracleQueryResp
    {
        public OracleRespModel OutputParameters { get; set; }
    }

    public class OracleQueryEpc
    {
        public string EPC_CODES_STRING { get; set; }
    }

    public class ISEPCCODEVALIDInput
    {

        [Newtonsoft.Json.JsonProperty("@xmlns")]
        public string Xmlns { get; set; }
        public OracleQueryEpc InputParameters { get; set; }
    }

    /// <summary>
    /// The request nests as IS_EPC_CODE_VALID_Input, then InputParameters, then EPC_CODES_STRING,
    /// so all codes travel in one string whose joining is left to the caller.
    /// </summary>
    public class OracleQueryReq
    {
        public ISEPCCODEVALIDInput IS_EPC_CODE_VALID_Input { get; set; }
    }
}
