/*
 * Wraps credentials in a Data list, which starts empty rather than null.
 */
using System.Collections.Generic;

namespace JsonDataClass.GARMENIX
{
    public class GarmenixErpLoginRequestJson
    {
        public List<GarmenixErpLoginRequestDetailJson> Data { get; set; } = new List<GarmenixErpLoginRequestDetailJson>();
    }
}
