/*
 * Extends PetaPoco's Database so every mapped record type has one shared way to reach the
 * database. GetInstance checks three sources in order: the database already running a transaction
 * on the calling thread, then an optional factory, then a fresh instance built from the
 * LegacyTrends connection string name. The transaction hooks fill and clear that thread-static
 * slot, so record calls made while a transaction is open reuse its connection. Record<T> exposes
 * the database's CRUD and query methods as instance and static members of each row type, and
 * SYS_INFO maps dbo.SYS_INFO through it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PetaPoco;
using System.Data.SqlClient;
using CYBELIO.Trends.Utils;
using System.Data.Common;

namespace CYBELIO.Legacy.Trends.Data.Models
{
	public class LegacyTrendsDB : Database
	{
        /// <summary>
        /// ThreadStatic gives each thread its own slot, which starts null. A transaction opened on
        /// one thread is therefore never picked up by record calls on another thread.
        /// </summary>
        [ThreadStatic] 
        private static LegacyTrendsDB _instance;

        /// <summary>
        /// PetaPoco treats "LegacyTrends" as a connection string name and looks it up in the
        /// application's configuration.
        /// </summary>
        public LegacyTrendsDB() : base("LegacyTrends")
		{
		}

        /// <summary>
        /// Same as the default constructor but with a caller-chosen configuration name.
        /// </summary>
        public LegacyTrendsDB(string connectionStringName) : base(connectionStringName)
        {
        }
		
		/// <summary>
		/// Supplies database instances whenever no transaction is active on the calling thread.
		/// </summary>
		public interface IFactory
		{
			LegacyTrendsDB GetInstance();
		}
		
		/// <summary>
		/// One static property shared by all threads. While it is null, GetInstance constructs a
		/// new default database on every call.
		/// </summary>
		public static IFactory Factory{ get; set; }
        /// <summary>
        /// Outside a transaction, two calls may return different objects, so two record operations
        /// are not guaranteed to share a connection.
        /// </summary>
        public static LegacyTrendsDB GetInstance()
        {
			if(_instance!=null)
				return _instance;
				
			if(Factory!=null)
				return Factory.GetInstance();
			else
				return new LegacyTrendsDB(); 
        }

		
		/// <summary>
		/// Runs when a transaction starts on this object. The null check keeps the first database
		/// that opens a transaction on the thread as the shared one, so a second database's
		/// transaction does not replace it.
		/// </summary>
		public override void OnBeginTransaction()
		{
			if(_instance==null)
				_instance=this;
		}
		
		/// <summary>
		/// Clears the slot only if this object owns it. Ending a transaction on some other database
		/// therefore leaves the owner's transaction visible to record calls.
		/// </summary>
		public override void OnEndTransaction()
		{
			if(_instance==this)
				_instance=null;
		}


		/// <summary>
		/// Base class for mapped rows, where T is the row type itself, so the static helpers return
		/// typed results. T must have a parameterless constructor.
		/// </summary>
		public class Record<T> where T:new()
		{
			/// <summary>
			/// Resolved again on every access. Each helper below therefore sees an active
			/// transaction on the calling thread, and otherwise gets whatever GetInstance hands out
			/// at that moment.
			/// </summary>
			public static LegacyTrendsDB repo { get { return LegacyTrendsDB.GetInstance(); } }
			/// <summary>
			/// Instance members pass this, so PetaPoco reads the table name and key from the
			/// runtime type's attributes.
			/// </summary>
			public bool IsNew() { return repo.IsNew(this); }
			public object Insert() { return repo.Insert(this); }
			public void Save() { repo.Save(this); }
			public int Update() { return repo.Update(this); }
			public int Update(IEnumerable<string> columns) { return repo.Update(this, columns); }
			/// <summary>
			/// The static Update and Delete overloads take only the part of the statement after the
			/// table name, such as a SET or WHERE clause. PetaPoco builds the rest from T's table.
			/// </summary>
			public static int Update(string sql, params object[] args) {  return repo.Update<T>(sql, args); }
			public static int Update(Sql sql) {  return repo.Update<T>(sql); } 
			public int Delete() {  return repo.Delete(this); }
			public static int Delete(string sql, params object[] args) {  return repo.Delete<T>(sql, args); }
			public static int Delete(Sql sql) {  return repo.Delete<T>(sql); }
			public static int Delete(object primaryKey) {  return repo.Delete<T>(primaryKey); }
			public static bool Exists(object primaryKey) {  return repo.Exists<T>(primaryKey); }
			public static bool Exists(string sql, params object[] args) {  return repo.Exists<T>(sql, args); }
			/// <summary>
			/// SingleOrDefault returns null for these classes when no row matches and throws when
			/// more than one does. Single also throws on zero rows. First and FirstOrDefault take
			/// the first row.
			/// </summary>
			public static T SingleOrDefault(object primaryKey) {  return repo.SingleOrDefault<T>(primaryKey); }
			public static T SingleOrDefault(string sql, params object[] args) {  return repo.SingleOrDefault<T>(sql, args); }
			public static T SingleOrDefault(Sql sql) {  return repo.SingleOrDefault<T>(sql); }
			public static T FirstOrDefault(string sql, params object[] args) {  return repo.FirstOrDefault<T>(sql, args); }
			public static T FirstOrDefault(Sql sql) {  return repo.FirstOrDefault<T>(sql); }
			public static T Single(object primaryKey) {  return repo.Single<T>(primaryKey); }
			public static T Single(string sql, params object[] args) {  return repo.Single<T>(sql, args); }
			public static T Single(Sql sql) {  return repo.Single<T>(sql); }
			public static T First(string sql, params object[] args) {  return repo.First<T>(sql, args); }
			public static T First(Sql sql) {  return repo.First<T>(sql); }
			public static List<T> Fetch(string sql, params object[] args) {  return repo.Fetch<T>(sql, args); }
			public static List<T> Fetch(Sql sql) {  return repo.Fetch<T>(sql); }
			/// <summary>
			/// Pages are 1-based: page 3 with 20 items per page skips 40 rows and takes the next
			/// 20.
			/// </summary>
			public static List<T> Fetch(long page, long itemsPerPage, string sql, params object[] args) {  return repo.Fetch<T>(page, itemsPerPage, sql, args); }
			public static List<T> Fetch(long page, long itemsPerPage, Sql sql) {  return repo.Fetch<T>(page, itemsPerPage, sql); }
			public static List<T> SkipTake(long skip, long take, string sql, params object[] args) {  return repo.SkipTake<T>(skip, take, sql, args); }
			public static List<T> SkipTake(long skip, long take, Sql sql) {  return repo.SkipTake<T>(skip, take, sql); }
			/// <summary>
			/// Page also runs a count query and returns the totals together with the items.
			/// </summary>
			public static Page<T> Page(long page, long itemsPerPage, string sql, params object[] args) {  return repo.Page<T>(page, itemsPerPage, sql, args); }
			public static Page<T> Page(long page, long itemsPerPage, Sql sql) {  return repo.Page<T>(page, itemsPerPage, sql); }
			/// <summary>
			/// Rows are read as the sequence is enumerated, so the reader stays open until
			/// enumeration finishes or is abandoned.
			/// </summary>
			public static IEnumerable<T> Query(string sql, params object[] args) {  return repo.Query<T>(sql, args); }
			public static IEnumerable<T> Query(Sql sql) {  return repo.Query<T>(sql); }
		}
	}
	
	
	/// <summary>
	/// AutoIncrement=false makes Insert send SYSI_ID_num as given instead of reading back a
	/// generated key, so the caller must set it before inserting.
	/// </summary>
	[TableName("dbo.SYS_INFO")]
	[PrimaryKey("SYSI_ID_num", AutoIncrement=false)]
	[ExplicitColumns]
    public class SYS_INFO : LegacyTrendsDB.Record<SYS_INFO>  
    {
		/// <summary>
		/// This decimal column is the primary key used by Update, Delete, Exists and Single on this
		/// type.
		/// </summary>
		[Column] public decimal SYSI_ID_num { get; set; }
		[Column] public string SYSI_name { get; set; }
		[Column] public string COUN_num { get; set; }
		[Column] public string SYSI_dist_letter { get; set; }
		[Column] public string SYSI_district { get; set; }
		[Column] public string SYSI_addr1 { get; set; }
		[Column] public string SYSI_addr2 { get; set; }
		[Column] public string SYSI_city { get; set; }
		[Column] public string STAB_code { get; set; }
		[Column] public string SYSI_zip_code { get; set; }
		[Column] public string SYSI_zip_code_ext { get; set; }
		[Column] public decimal SYSI_fisyr { get; set; }
		[Column] public decimal SYSI_EIN { get; set; }
		[Column] public decimal? SYSI_other_EIN { get; set; }
		[Column] public decimal? SYSI_stid { get; set; }
		[Column] public decimal? SYSI_empid { get; set; }
		[Column] public string SYSI_computer { get; set; }
		[Column] public decimal? SYSI_dirdep_YN { get; set; }
		[Column] public decimal? SYSI_budover_YN { get; set; }
		[Column] public decimal? SYSI_inventory_YN { get; set; }
		[Column] public decimal? SYSI_budw_func_YN { get; set; }
		[Column] public string SYSI_warr_chk { get; set; }
		[Column] public decimal? SYSI_min_1099_amt { get; set; }
		[Column] public decimal? SYSI_blanks_YN { get; set; }
		[Column] public string SYSI_bank_acctno { get; set; }
		[Column] public string SYSI_bank_name { get; set; }
		[Column] public decimal? SYSI_bank_rteno { get; set; }
		[Column] public string SYSI_DataBase_Path { get; set; }
		[Column] public string SYSI_WrkStation_Backup_Path { get; set; }
		[Column] public Guid rowguid { get; set; }
		[Column] public DateTime? sysi_last_ftp_update { get; set; }
		[Column] public int? SYSI_CmdMod_Running { get; set; }
		[Column] public int? SYSI_WrkStation_Daily_DriveLow { get; set; }
		[Column] public int? SYSI_WrkStation_Backup_DriveLow { get; set; }
		[Column] public int? SYSI_Nightly_Backup_DriveLow { get; set; }
		[Column] public string SYSI_last_user { get; set; }
		[Column] public DateTime? SYSI_datetime { get; set; }
		[Column] public decimal? Sysi_nokickback_amt { get; set; }
		[Column] public int? Sysi_cmdMod_update { get; set; }
		[Column] public int? SYSI_show_budget { get; set; }
		[Column] public string SYSI_phone_number { get; set; }
		[Column] public string SYSI_fax_number { get; set; }
		[Column] public string SYSI_server_name { get; set; }
		/// <summary>
		/// The logo is held as raw bytes and is null when the column is null.
		/// </summary>
		[Column] public byte[] SYSI_Logo { get; set; }
		[Column] public int? SYSI_Payroll_Backups { get; set; }
		[Column] public int? SYSI_Last_PayrollBackup { get; set; }
		[Column] public string SYSI_FTP_DIRECTORY { get; set; }
		[Column] public string SYSI_FTP_LOGIN { get; set; }
		[Column] public string SYSI_FTP_PASSWORD { get; set; }
		[Column] public int? SYSI_FTP_CODE { get; set; }
		[Column] public string SYSI_FWUserName { get; set; }
		[Column] public string SYSI_FWPassword { get; set; }
		[Column] public string SYSI_FWAddress { get; set; }
		[Column] public int? SYSI_FWPort { get; set; }
		[Column] public int? SYSI_FWType { get; set; }
		[Column] public string SYSI_LastDBUpdate { get; set; }
		[Column] public int? SYSI_FTP_Log { get; set; }
		[Column] public string SYSI_SMTP_Server { get; set; }
		[Column] public int? SYSI_Use_EMail { get; set; }
		[Column] public string SYSI_Email_Addr { get; set; }
		[Column] public string SYSI_Sec_FTP_Directory { get; set; }
		[Column] public string SYSI_Sec_FTP_Login { get; set; }
		[Column] public string SYSI_Sec_FTP_Password { get; set; }
		[Column] public int? SYSI_Shared_Budg { get; set; }
		[Column] public int? SYSI_Shared_Move { get; set; }
		[Column] public int? SYSI_Shared_View { get; set; }
		[Column] public int? SYSI_Shared_Exceed { get; set; }
		[Column] public int? SYSI_Use_MICR { get; set; }
		[Column] public int? SYSI_ShowInd_Budget { get; set; }
		[Column] public string sysi_W2_PIN { get; set; }
		[Column] public string sysi_W2_Contact_Name { get; set; }
		[Column] public string sysi_W2_Contact_Phone { get; set; }
		[Column] public string sysi_W2_Contact_Phone_Ext { get; set; }
		/// <summary>
		/// From here on several fields are non-nullable byte, short, int or DateTime. An object
		/// inserted without setting them writes 0 or DateTime.MinValue to those columns.
		/// </summary>
		[Column] public byte sysi_engine_type { get; set; }
		[Column] public string sysi_w2_contact_email { get; set; }
		[Column] public DateTime sysi_last_offsite { get; set; }
		[Column] public byte sysi_Use_BXRef { get; set; }
		[Column] public short SYSI_CLOUD_SW { get; set; }
		[Column] public short SYSI_SERVICE_SW { get; set; }
		[Column] public int SYSI_USE_MICRE13B { get; set; }
		[Column] public short SYSI_TREASURY_SW { get; set; }
		[Column] public short SYSI_TestFtpAccess_SW { get; set; }
		[Column] public short SYSI_AWS_SW { get; set; }
		[Column] public string sysi_w2_OTC_ACC_NUM { get; set; }
		[Column] public string SYSI_FriendlyName { get; set; }
   }
}
