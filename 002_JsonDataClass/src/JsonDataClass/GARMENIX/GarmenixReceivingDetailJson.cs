/*
 * Holds one receiving line with the same shape as the transfer line: an int Quantity and string
 * Rate and Gross.
 */
using System.ComponentModel.DataAnnotations;

namespace JsonDataClass.GARMENIX
{
	public class GarmenixReceivingDetailJson
	{
		public string Product__Code { get; set; }
		public string Unit__Code { get; set; }
		public int Quantity { get; set; }
		public string Rate { get; set; }
		public string Gross { get; set; }
	}
}
