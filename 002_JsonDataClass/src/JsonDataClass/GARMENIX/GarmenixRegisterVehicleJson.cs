/*
 * Links DORefNo references and tag EPCs to a VehicleNo. Required rejects null lists or a blank
 * VehicleNo, but it accepts empty lists.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace JsonDataClass.GARMENIX
{
	public class GarmenixRegisterVehicleJson
	{
		[Required]
		public List<string> DORefNo { get; set; }
		[Required]
		public string VehicleNo { get; set; }
		[Required]
		public List<string> TagEPC { get; set; }
	}
}
