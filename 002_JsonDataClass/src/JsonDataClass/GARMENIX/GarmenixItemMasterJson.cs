/*
 * Validates one item-master record with data annotations whose Range bounds are given as doubles.
 * Required on the int and decimal fields never fails, because those values cannot be null. A
 * missing numeric field reads as 0, so its Range check alone decides whether it passes.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace JsonDataClass.GARMENIX
{
	public class GarmenixItemMasterJson
	{
		[Required]
		public string ItemCode { get; set; }
		[Required]
		public string ItemDescription { get; set; }
		[Required]
		public string TaxCode { get; set; }
		[Required]
		public string ItemMfgType { get; set; }
		/// <summary>
		/// The lower bound of 0 means an expiry of 0 months passes.
		/// </summary>
		[Required]
		[Range(0, (double)decimal.MaxValue, ErrorMessage = "ItemExpiryInMonths must be positive number.")]
		public int ItemExpiryInMonths { get; set; }
		[Required]
		public string UOM { get; set; }
		[Required]
		public string BaseUOM { get; set; }
		/// <summary>
		/// The tiny lower bound excludes 0, so Multiplier and Weight must be above zero: 0 fails
		/// and 0.5 passes.
		/// </summary>
		[Required]
		[Range(0.0000000000000001d, (double)decimal.MaxValue, ErrorMessage = "Multiplier must be positive number.")]
		public decimal Multiplier { get; set; }
		/// <summary>
		/// Length, Width and Height are optional and accept 0.
		/// </summary>
		[Range(0, (double)decimal.MaxValue, ErrorMessage = "Length must be positive number.")]
		public decimal Length { get; set; }
		[Range(0, (double)decimal.MaxValue, ErrorMessage = "Width must be positive number.")]
		public decimal Width { get; set; }
		[Range(0, (double)decimal.MaxValue, ErrorMessage = "Height must be positive number.")]
		public decimal Height { get; set; }
		[Required]
		[Range(0.0000000000000001d, (double)decimal.MaxValue, ErrorMessage = "Weight must be positive number.")]
		public decimal Weight { get; set; }
		[Required]
		public string Barcode { get; set; }
	}
}
