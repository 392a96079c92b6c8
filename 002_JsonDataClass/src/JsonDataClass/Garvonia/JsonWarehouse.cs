/*
 * Holds warehouse data: JsonWarehouse wraps WarehouseFormat rows, each giving a warehouse_code, a
 * warehouse_desc and a subsidiary_code as strings.
 */
using System.Collections.Generic;

namespace JsonDataClass.Garvonia
{
    public class JsonWarehouse
    {
        public JsonWarehouse()
        {
            Warehouse = new List<WarehouseFormat>();
        }
        public List<WarehouseFormat> Warehouse { get; set; }
    }

    public class WarehouseFormat
    {
        public string warehouse_code { get; set; }
        public string warehouse_desc { get; set; }
        public string subsidiary_code { get; set; }
    }
}
