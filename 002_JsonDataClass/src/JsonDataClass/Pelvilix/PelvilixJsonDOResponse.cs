/*
 * PelvilixJsonDOResponse pairs a Success flag and a Message with three status strings and a
 * Details list of ResponseList rows, and a new instance starts with an empty list.
 */
using System.Collections.Generic;

namespace JsonDataClass.Pelvilix
{
    public class PelvilixJsonDOResponse
    {
        public PelvilixJsonDOResponse()
        {
            Details = new List<ResponseList>();
        }

        public bool Success { get; set; }
        public string Message { get; set; }
        public string TOKEN_STATUS { get; set; }
        public string TRAN_STATUS { get; set; }
        public string RETRIEVAL_STATUS { get; set; }
        public List<ResponseList> Details { get; set; }

    }

    /// <summary>
    /// Every field, Index included, is a string, so values that look numeric arrive as text and are
    /// not converted here.
    /// </summary>
    public class ResponseList
    {
        public string Index { get; set; }
        public string MGRORN { get; set; }
        public string MGTRNR { get; set; }
        public string MGWHLO { get; set; }
        public string MGTWLO { get; set; }
        public string OQDLIX { get; set; }
    }
}
