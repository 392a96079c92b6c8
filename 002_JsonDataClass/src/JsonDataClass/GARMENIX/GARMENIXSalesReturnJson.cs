/*
 * Holds a sales-return header with its lines. Details starts as an empty list rather than null, so
 * lines can be added at once. Date is a string, so no format is enforced.
 */
using System.Collections.Generic;

namespace JsonDataClass.GARMENIX
{
	public class GARMENIXSalesReturnJson
	{
		public string DocNo { get; set; }
		public string Date { get; set; }
		public string CustomerAC__Code { get; set; }
		public string Branch__Code { get; set; }
		public string Warehouse__Code { get; set; }
		public string Salesman__Code { get; set; }
		public string sNarration { get; set; }
		public List<GARMENIXSalesReturnDetailJson> Details { get; set; } = new List<GARMENIXSalesReturnDetailJson>();
	}
}
