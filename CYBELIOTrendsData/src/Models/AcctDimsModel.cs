/*
 * Models one ADIM record: a private key and year marked with TrendsAttribute, public read-only
 * column values, a settable SYSI_id_num and a settable BackColor.
 */
using CYBELIO.Trends.Utils;

namespace CYBELIO.Trends.Data.Models;

public class AcctDimsModel
{
	[TrendsAttribute(Setup = TrendsAttribute.Setups.PrimaryKey)] private int ADIM_autoinc_key { get; set; }
	public int SYSI_id_num { get;set; }
	[TrendsAttribute(FieldName = "ADIM_Year")] private int ADIM_Year { get; set; }
	public int ADIM_Col_Number { get; }
	public string ADIM_Varname { get; }
	public string ADIM_Name { get; }
	public string ADIM_Abrev { get; }
	public int ADIM_Size { get; }
	public int ADIM_Sort_Order { get; }
	public int ADIM_Used_YN { get; }
	public int ADIM_Bused_YN { get; }
	public string ADIM_Acct_Type { get; }
	/// <summary>
	/// Id and FiscalYear give public read-only access to the private key and year.
	/// </summary>
	public int Id => ADIM_autoinc_key;
	public int FiscalYear => ADIM_Year;
	public int BackColor { get; set; }
}
