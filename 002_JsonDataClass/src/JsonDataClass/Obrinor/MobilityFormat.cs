/*
 * Declares request bodies and responses for EPC checking, posting serials for a user, and listing
 * users and serials. Each response pairs Success and Message with a list that starts empty. Ids
 * here are int, unlike the long and ulong ids in the V2 classes.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using System.Text.Encodings.Web;
using System.Text.Json;
using MongoDB.Bson;

namespace JsonDataClass.Obrinor
{
    /// <summary>
    /// Sends the new EPCs and the scanned EPCs as two separate string lists, both created empty.
    /// </summary>
    public class JsonObrinorValidEpcListBody
    {
        public JsonObrinorValidEpcListBody()
        {
            this.NewEpcList = new List<string>();
            this.ScannedEpcList = new List<string>();
        }
        public List<string> NewEpcList { get; set; }
        public List<string> ScannedEpcList { get; set; }
    }

    public class JsonObrinorPostSerialBody
    {
        public JsonObrinorPostSerialBody()
        {
            this.SerialList = new List<int>();
        }

        public int UserId { get; set; }
        /// <summary>
        /// SerialList holds int serial ids, not EPC strings.
        /// </summary>
        public List<int> SerialList { get; set; }
    }

    public class JsonItemSerial
    {
        public int ItemSerialId { get; set; }
        public string EPC { get; set; }
        public string Serial { get; set; }
        public string ItemMasterCode { get; set; }
        public string ExpiryDate { get; set; }
        /// <summary>
        /// ExpiryDate is text and IsExpired is a separate flag; nothing in this class keeps the two
        /// consistent.
        /// </summary>
        public bool IsExpired { get; set; }
    }

    /// <summary>
    /// Shares its simple name with the V2 JsonResponse but has no StatusCode, so the two types are
    /// not interchangeable.
    /// </summary>
    public class JsonResponse
    {
        public bool Success { get; set; }
        public string Message { get; set; }
    }

    public class JsonUserListResponse
    {
        public JsonUserListResponse()
        {
            this.UserList = new List<JsonUser>();
        }

        public bool Success { get; set; }
        public string Message { get; set; }
        public List<JsonUser> UserList { get; set; }

    }

    public class JsonSerialListResponse
    {
        public JsonSerialListResponse()
        {
            this.SerialList = new List<JsonItemSerial>();
        }
        public bool Success { get; set; }
        public string Message { get; set; }
        public List<JsonItemSerial> SerialList { get; set; }
    }

    /// <summary>
    /// Pairs a user id and name with an EPC string.
    /// </summary>
    public class JsonUser
    {
        public int UserId { get; set; }
        public string EPC { get; set; }
        public string UserName { get; set; }
    }
}
