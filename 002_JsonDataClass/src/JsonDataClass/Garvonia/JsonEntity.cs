/*
 * Holds entity data: JsonEntity wraps EntityFormat rows of subsidiary_code and subsidiary_desc,
 * and a newly built object has an empty list rather than null.
 */
using System.Collections.Generic;

namespace JsonDataClass.Garvonia
{
    public class JsonEntity
    {
        public JsonEntity()
        {
            Entity = new List<EntityFormat>();
        }
        public List<EntityFormat> Entity { get; set; }
    }

    public class EntityFormat
    {
        public string subsidiary_code { get; set; }
        public string subsidiary_desc { get; set; }
    }
}
