/*
 * Reader configuration: each JsonReaderCfg names a Model, a double BufferTime and a WarehouseCode,
 * and JsonReaderCfgResponse returns these in Readers together with Message and Success.
 */
using System.Collections.Generic;

namespace JsonDataClass.Sync
{
    //Reader format

    public class JsonReaderCfg
    {               
        public string Model { get; set; }
        public double BufferTime { get; set; }
        public string WarehouseCode { get; set; }
    }

    public class JsonReaderCfgResponse
    {
        public JsonReaderCfgResponse()
        {
            Readers = new List<JsonReaderCfg>();
        }

        public List<JsonReaderCfg> Readers { get; set; }
        public string Message { get; set; }
        public bool Success { get; set; }
    }
}
