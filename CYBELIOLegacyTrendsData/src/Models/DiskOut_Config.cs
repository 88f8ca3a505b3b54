using PetaPoco;
using System.Data.SqlClient;

namespace CYBELIO.Legacy.Trends.Data.Models
{
	/// <summary>
	/// The PrimaryKey attribute names the key column PetaPoco uses for Update, Delete and
	/// IsNew on this table.
	/// </summary>
	[TableName("dbo.DiskOut_Config")]
	[PrimaryKey("DCFG_auotinc_key")]

	[ExplicitColumns]
	public class DiskOut_Config : LegacyTrendsDB.Record<DiskOut_Config>  
	{
		
		[Column] public int DCFG_auotinc_key { get; set; }
		[Column] public byte DCFG_WARRFLE_REGNUMS { get; set; }
		[Column] public string DCFG_WARRFLE_PATH { get; set; }
		[Column] public string DCFG_TR_PATH { get; set; }
		[Column] public string DCFG_DDEP_PATH { get; set; }
		[Column] public string DCFG_BOLDCODE_PATH { get; set; }
		[Column] public byte DCFG_DDEP_AUTOCLEAR { get; set; }
		[Column] public string dcfg_NewTR_Path { get; set; }
		[Column] public string dcfg_NewOES_Path { get; set; }
	}
}
