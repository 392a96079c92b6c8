/*
 * Holds an order's delivery header fields plus one item line. It also carries a nested list of
 * serialInfo entries, each repeating Sku, Description, Uom and Qty.
 */
using System;
using System.Collections.Generic;

namespace JsonDataClass.TeldeLix
{
	public class GarmenixWrapDoc
	{
		/// <summary>
		/// Creating the list here keeps serialInfoList non-null after construction unless a caller
		/// sets it to null, so entries can be added at once.
		/// </summary>
		public GarmenixWrapDoc()
		{
			serialInfoList = new List<serialInfo>();
		}
		public int OrderId { get; set; }
		public int PickingId { get; set; }
		public string Refno { get; set; }
		public string Customer { get; set; }
		public string Address { get; set; }
		public string DeliveryRefNo { get; set; }
		public string DestRemark { get; set; }
		public DateTime DeliveredDate { get; set; }
		public string TransporterName { get; set; }
		public string Sku { get; set; }
		public string Description { get; set; }
		public string Uom { get; set; }
		public decimal Qty { get; set; }
		public List<serialInfo> serialInfoList { get; set; }
		/// <summary>
		/// This type is nested, so code outside the class names it GarmenixWrapDoc.serialInfo.
		/// </summary>
		public class serialInfo
		{
			public string Sku { get; set; }
			public string Description { get; set; }
			public string Uom { get; set; }
			public decimal Qty { get; set; }
		}
	}
}
