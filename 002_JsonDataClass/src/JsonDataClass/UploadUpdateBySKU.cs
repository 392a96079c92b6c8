using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace JsonDataClass
{
    /// <summary>
    /// An enumeration of possible actions to be performed for status changes in SKU by Upload
    /// </summary>
    /// <remarks>
    /// USE ONLY FOR UPLOAD SKU STATUS UPDATE ONLY
    /// </remarks>
    public enum UpdateType
    {
        [EnumMember(Value = "Update")]
        [JsonConverter(typeof(StringEnumConverter))]
        Update = 0,

        [EnumMember(Value = "Cancel")]
        [JsonConverter(typeof(StringEnumConverter))]
        Cancel = 1,

        [EnumMember(Value = "Close")]
        [JsonConverter(typeof(StringEnumConverter))]
        Close = 2,

        /// <summary>
        /// Posting's EnumMember text is "Unknown", so anywhere that text is used it reads
        /// "Unknown", not the member name.
        /// </summary>
        [EnumMember(Value = "Unknown")]
        [JsonConverter(typeof(StringEnumConverter))]
        Posting = 3,

        /// <summary>
        /// These two have no EnumMember value, so name-based mapping uses their member names.
        /// </summary>
        Deactivate = 4,
        Reactivate = 5
    }
}
