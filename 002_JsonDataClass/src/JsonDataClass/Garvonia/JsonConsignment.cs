/*
 * Holds a consignment list: JsonConsignment wraps ConsignmentFormat rows, each pairing a
 * document_no with a consignment_note as plain strings, and the constructor starts the list empty.
 */
using System.Collections.Generic;

namespace JsonDataClass.Garvonia
{
    public class JsonConsignment
    {
        public JsonConsignment()
        {
            Consignment = new List<ConsignmentFormat>();
        }
        public List<ConsignmentFormat> Consignment { get; set; }
    }

    public class ConsignmentFormat
    {
        public string document_no { get; set; }
        public string consignment_note { get; set; }
    }
}
