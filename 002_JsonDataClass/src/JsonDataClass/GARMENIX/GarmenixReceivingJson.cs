/*
 * Holds a receiving header. Branch, warehouse and narration start as fixed defaults that a
 * deserializer or caller can overwrite, and Details starts as an empty list.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace JsonDataClass.GARMENIX
{
	public class GarmenixReceivingJson
	{
		public string DocNo { get; set; }
		public string Date { get; set; }
		public string Branch__Code { get; set; } = "SELANGOR";
		public string Warehouse__Code { get; set; } = "Production-B2";
		public string sNarration { get; set; } = "FROM CYRIVEL IMS";
		public List<GarmenixReceivingDetailJson> Details { get; set; } = new List<GarmenixReceivingDetailJson>();
	}
}
