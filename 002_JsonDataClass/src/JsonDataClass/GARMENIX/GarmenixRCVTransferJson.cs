/*
 * Holds a transfer header whose branch, two tag codes and narration start as fixed default
 * strings. A caller therefore only has to set DocNo, Date and Details, and Details starts empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace JsonDataClass.GARMENIX
{
	public class GarmenixRCVTransferJson
	{
		public string DocNo { get; set; }
		public string Date { get; set; }
		public string Branch__Code { get; set; } = "SELANGOR";
		public string InvTag__Code { get; set; } = "Production-B2";
		public string InvTag2__Code { get; set; } = "Main Warehouse";
		public string sNarration { get; set; } = "FROM CYRIVEL IMS";

		public List<GarmenixRCVTransferDetailJson> Details { get; set; } = new List<GarmenixRCVTransferDetailJson>();
	}
}
