/*
 * Declares request and response shapes for serial lookups. A query carries one article, and both
 * responses return a success flag, a message and rows of sku, epc and updateddate. One response
 * variant drops the article and adds a cartonid to each row. Property names are lowercase, and
 * they become the JSON keys unless the serializer renames them.
 */
using System.Collections.Generic;

namespace JsonDataClass.Dorvanix
{
    public class DorvanixQuerySerialJson
    {
        public string article { get; set; }
    }

    public class DorvanixRespSerialJson
    {
        public DorvanixRespSerialJson()
        {
            // The list starts empty, so rows can be added with Add without a null check.
            this.details = new List<RespFormat>();
        }
        public bool success { get; set; }
        public string message { get; set; }
        public string article { get; set; }
        public List<RespFormat> details { get; set; }
    }

    public class DorvanixRespSerialWithoutArticleJson
    {
        public DorvanixRespSerialWithoutArticleJson()
        {
            this.details = new List<RespFormatWithCartonId>();
        }
        public bool success { get; set; }
        public string message { get; set; }
        public List<RespFormatWithCartonId> details { get; set; }
    }

    public class RespFormat
    {
        public string sku { get; set; }
        public string epc { get; set; }
        public string updateddate { get; set; }
    }

    public class RespFormatWithCartonId
    {
        public string sku { get; set; }
        public string epc { get; set; }
        public string updateddate { get; set; }
        public string cartonid { get; set; }
    }
}
