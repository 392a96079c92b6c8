/*
 * Converts an object to BSON bytes with Newtonsoft's JsonSerializer and back again;
 * ByteArrayToObject takes those bytes and the type to rebuild.
 */
using Newtonsoft.Json;
using System;

namespace JsonDataClass
{
    public class Serializer
    {
        public static byte[] ObjectToByteArray(object obj)
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            using (Newtonsoft.Json.Bson.BsonWriter writer = new Newtonsoft.Json.Bson.BsonWriter(ms))
            {
                JsonSerializer serializer = new JsonSerializer();
                serializer.Serialize(writer, obj);
            }
            // ToArray runs after disposing the writer, so buffered bytes are written; MemoryStream
            // returns its contents even when closed.
            return ms.ToArray();
        }

        public static object ByteArrayToObject(byte[] arrBytes, Type type)
        {
            System.IO.MemoryStream memStream = new System.IO.MemoryStream(arrBytes);

            using (Newtonsoft.Json.Bson.BsonReader reader = new Newtonsoft.Json.Bson.BsonReader(memStream))
            {
                JsonSerializer serializer = new JsonSerializer();
                // Deserialize returns object; callers cast it to the type passed.
                return serializer.Deserialize(reader, type);
            }
        }
    }
}
