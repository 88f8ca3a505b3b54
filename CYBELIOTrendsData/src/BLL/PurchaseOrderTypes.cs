/*
 * Plain data holders: a purchase order type's id, code and name, and values for a purchase
 * conversion.
 */
using System;
using Dapper;

namespace CYBELIO.Trends.Data.BLL
{
	public class PurchaseOrderTypes
	{
		#region Properties

		public int Id { get; set; }
		public string Code { get; set; }
		/// <summary>
		/// Built on each read, so "A" and "B" give "A - B".
		/// </summary>
		public string CodeName => Code + " - " + Name;
		public string Name { get; set; }

		#endregion
	}

	public class PurchaseConvertVars
	{
		#region Properties

		public DateTime Issued { get; set; }
		public string LastUser { get; set; }
		public int PassId { get; set; }
		public string PONumber { get; set; }

		#endregion
	}
}
