/*
 * Holds a login reply: a Url, a numeric Result, a Message text and a Data list of session entries,
 * which starts empty rather than null.
 */
using System.Collections.Generic;

namespace JsonDataClass.GARMENIX
{
    public class GarmenixErpLoginResponseJson
    {
        public string Url { get; set; }
        public int Result { get; set; }
        public string Message { get; set; }
        public List<GarmenixErpLoginResponseDetailJson> Data { get; set; } = new List<GarmenixErpLoginResponseDetailJson>();
    }
}
