/*
 * PetaPoco record for rows of dbo.AchSplit. ExplicitColumns limits reads and writes to the
 * [Column] properties, and the inherited Record methods go through LegacyTrendsDB.GetInstance.
 */
using System;
using PetaPoco;
using System.Data.SqlClient;

namespace CYBELIO.Legacy.Trends.Data.Models
{
	[TableName("dbo.AchSplit")]

	[ExplicitColumns]
	public class AchSplit : LegacyTrendsDB.Record<AchSplit>  
	{
		
		[Column] public int Id { get; set; }
		[Column] public int? AchAccount_Id { get; set; }
		[Column] public int? Chks_autoinc_key { get; set; }
		[Column] public decimal? Amount { get; set; }
		[Column] public string RoutingNum { get; set; }
		[Column] public string AccountNum { get; set; }
		[Column] public DateTime CreatedDate { get; set; }
	}
}
