/*
 * Stores per-user application settings in one of three places: the Windows registry through the VB
 * SaveSetting/GetSetting API, an XML settings file, or the SQL Server UserSetting table. IsOnCloud
 * decides the place. Off cloud, reads and writes go to the registry. On cloud, the Xml methods use
 * the settings file and the DB methods use the database. The database path shares one cached
 * SqlConnection whose connection string is built from DatabaseName and DatabaseServerName, so
 * those two values must be resolvable before any query runs. Off cloud, ExportUserSettings copies
 * the registry sections into the UserSetting table once per user account and records that it did
 * so.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Xml;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace CYBELIO.Utils
{
	public class LegacyTrendsSettings
	{
		/// <summary>
		/// Set to "Trends" by every constructor; the parameterless constructor passes it as the app
		/// name when it reads the server and database settings.
		/// </summary>
		private string AppName;
		private string mDatabaseName;
		private string mDatabaseServerName;
		/// <summary>
		/// Folder that holds the executable; SettingsFolder builds on it, so it must be set before
		/// SettingsFolder is read.
		/// </summary>
		private string m_ExePath;
		
		/// <summary>
		/// Full path of the XML settings file used by the lazy DatabaseName and DatabaseServerName
		/// getters and by the export flag.
		/// </summary>
		private string m_SettingsPath;
		private string m_sUserName;
		
		private bool m_bTableExistsUserAccount;
		
		/// <summary>
		/// Zero means the id has not been resolved yet; the UserAccountId getter fills it on first
		/// read.
		/// </summary>
		private int m_UserAccountId;
		
		private string m_sUserDomain;
		
		/// <summary>
		/// Cache flags: once true, the matching table check or export is not repeated for this
		/// instance.
		/// </summary>
		private bool m_bTableExistsUserSetting;
		private bool m_bUserSettingsExported;
		/// <summary>
		/// One connection shared by every database method; GetSettingsDBConnection reopens it when
		/// it is found Closed.
		/// </summary>
		private SqlConnection m_cnSettingsDB;
		
		private const string XMLSETTINGS_SUBFOLDER = "Schools";
		private const string XMLSETTINGS_FILENAME = "Settings.XML";
		
		public bool IsOnCloud {
			get {
				// Both variables are compared with the VB string comparer, which treats an unset
				// (null) variable as equal to "". An unset SchoolId therefore means not on cloud.
				// The non-short-circuit & evaluates both sides, and a USERDOMAIN of exactly
				// UNIVERSALDEV also counts as not on cloud.
				return(Operators.CompareString(Environment.GetEnvironmentVariable("SchoolId"), "", false) != 0 & Operators.CompareString(Environment.GetEnvironmentVariable("USERDOMAIN"), "UNIVERSALDEV", false) != 0);
			}
		}
		
		/// <summary>
		/// Checks if UserSetting table exists. If not, creates one.
		/// </summary>
		
		public bool TableExistsUserSetting {
			get {
				// The CREATE IF NOT EXISTS batch runs only until it first succeeds; after that the
				// cached true is returned without a database round trip.
				if ((! this.m_bTableExistsUserSetting))
					this.m_bTableExistsUserSetting = this.CreateTable_UserSetting();
				return this.m_bTableExistsUserSetting;
			}
		}
		
		/// <summary>
		/// Checks if UserAccount table exists. If not, creates one.
		/// </summary>
		
		public bool TableExistsUserAccount {
			get {
				// Same lazy pattern as TableExistsUserSetting. GetUserAccountId reads this before
				// querying UserAccount.
				if ((! this.m_bTableExistsUserAccount))
					this.m_bTableExistsUserAccount = this.CreateTable_UserAccount();
				return this.m_bTableExistsUserAccount;
			}
		}
		
		/// <summary>
		/// Returns the UserName from the environment
		/// </summary>
		
		public string UserName {
			get {
				// The field starts as null, which the VB comparer treats as "", so the first read
				// loads USERNAME and later reads return the cached value.
				if (Operators.CompareString(this.m_sUserName, "", false) == 0)
					m_sUserName = Environment.GetEnvironmentVariable("USERNAME");
				return this.m_sUserName;
			}
		}
		
		/// <summary>
		/// Returns the UserDomain from the environment
		/// </summary>
		
		public string UserDomain {
			get {
				if (Operators.CompareString(this.m_sUserDomain, "", false) == 0)
					m_sUserDomain = Environment.GetEnvironmentVariable("USERDOMAIN");
				return this.m_sUserDomain;
			}
		}
		
		/// <summary>
		/// Returns the UserAccountId from the environment when on cloud, otherwise from the database
		/// </summary>
		
		public int UserAccountId {
			get {
				// Zero marks the id as not loaded. A constructor-supplied userId that is non-zero
				// is used as-is and never looked up.
				if (this.m_UserAccountId == 0) {
					// On cloud the id comes from the USERACCOUNTID environment variable. Otherwise
					// GetUserAccountId finds or inserts the UserAccount row for the current domain
					// and user name.
					if (this.IsOnCloud)
						m_UserAccountId = Conversions.ToInteger(Environment.GetEnvironmentVariable("USERACCOUNTID"));
					else
						m_UserAccountId = this.GetUserAccountId();
				}
				return this.m_UserAccountId;
			}
		}
		
		/// <summary>
		/// Returns True/False is the Registry settings have been exported to db
		/// </summary>
		
		private bool UserSettingsExported {
			get {
				if ((! this.IsOnCloud)) {
					if ((! this.m_bUserSettingsExported)) {
						// Off cloud, GetSettingXml reads the registry, so the flag lives in
						// section "User<id>" under Trends. For id 7 that is section User7, setting
						// Exported, with "False" used when it is absent.
						this.m_bUserSettingsExported = Conversions.ToBoolean(this.GetSettingXml(this.m_SettingsPath, "Trends", "User" + Conversions.ToString(this.UserAccountId), "Exported", "False"));
						// When the flag is not yet set, the export runs. It writes Exported=True
						// itself, so later instances skip the export.
						if ((! this.m_bUserSettingsExported))
							this.m_bUserSettingsExported = this.ExportUserSettings();
					}
					return this.m_bUserSettingsExported;
				}
				else
					return true;
			}
		}
		
		/// <summary>
		/// Setting names kept in the XML file or registry rather than copied to the database.
		/// DoStoreInXml matches against them.
		/// </summary>
		private object m_XmlSettingNames;

		public object XmlSettingNames {
			get {
				if (Information.IsNothing(m_XmlSettingNames))
					m_XmlSettingNames = new object[]{"ServerName", "ServerName2", "ServerNM", "WorkingDB"};
				return m_XmlSettingNames;
			}
		}
		/// <summary>
		/// Registry section names under Trends that ExportUserSettings walks, one GetAllSettings
		/// call each.
		/// </summary>
		private string[] m_TrendsRegSections;

		public string SettingsFolder {
			get {
				// With no SchoolId the settings sit beside the executable. For SchoolId 12 and
				// ExePath C:\App, the folder is C:\App\Schools\12.
				string sSchoolId = Environment.GetEnvironmentVariable("SchoolId");
				if (Operators.CompareString(sSchoolId, "", false) == 0)
					return this.m_ExePath;
				else
					return this.m_ExePath + "\\" + "Schools" + "\\" + sSchoolId;
			}
		}

		public object TrendsRegSections {
			get {
				// Exposed as object, but the array is a string[]. Array covariance lets
				// ExportUserSettings cast it to object[].
				if (Information.IsNothing(m_TrendsRegSections))
					m_TrendsRegSections = new string[]{"Missing Key", "AuthPay", "Checks", "EmplInfo", "Inventory", "Inventory Reports", "Leave", "Personnel", "PrintPO", "PyrlReports", "Requisitions", "Settings"};
				return m_TrendsRegSections;
			}
		}
		public string DatabaseName {
			get {
				// An empty or null name triggers a lookup of WorkingDB, falling back to TrendsSQL.
				// Assigning "" therefore makes the next read reload the name from settings.
				if (Operators.CompareString(mDatabaseName, "", false) == 0)
					mDatabaseName = this.GetSettingXml(this.m_SettingsPath, "Trends", "Settings", "WorkingDB", "TrendsSQL");
				return mDatabaseName;
			}
			set {
				mDatabaseName = value;
			}
		}
		
		public string DatabaseServerName {
			get {
				// Same lazy load for ServerName, except the fallback is "" and not a default
				// server.
				if (Operators.CompareString(mDatabaseServerName, "", false) == 0)
					mDatabaseServerName = this.GetSettingXml(this.m_SettingsPath, "Trends", "Settings", "ServerName", "");
				return mDatabaseServerName;
			}
			set {
				mDatabaseServerName = value;
			}
		}
		public string ExePath {
			get {
				return this.m_ExePath;
			}
			set {
				this.m_ExePath = value;
			}
		}
		public string SettingsPath {
			get {
				return this.m_SettingsPath;
			}
			set {
				this.m_SettingsPath = value;
			}
		}
		
		public LegacyTrendsSettings(string exePath, string settingsPath, string databaseName, string databaseServerName, int userId)
		{
			// AppName is assigned twice; the second assignment is the same value and changes
			// nothing.
			this.AppName = "Trends";
			this.m_ExePath = string.Empty;
			this.AppName = "Trends";
			// Goes through the property setters. Passing "" or null leaves the name to be loaded
			// lazily from the settings file when the connection string is first built.
			this.DatabaseName = databaseName;
			this.DatabaseServerName = databaseServerName;
			this.m_ExePath = exePath;
			this.m_SettingsPath = settingsPath;
			// A non-zero userId skips the database lookup in UserAccountId. Zero makes the first
			// read resolve it.
			this.m_UserAccountId = userId;
		}
		
		public LegacyTrendsSettings(string settingsPath)
		{
			this.AppName = "Trends";
			this.m_ExePath = string.Empty;
			this.AppName = "Trends";
			// Database names and user id are left unset, so each is resolved lazily on first use
			// from the settings at settingsPath.
			this.m_SettingsPath = settingsPath;
		}
		
		public LegacyTrendsSettings()
		{
			this.AppName = "Trends";
			this.m_ExePath = string.Empty;
			this.AppName = "Trends";
			// Locates the folder of the running assembly from its code-base URI, which
			// SettingsFolder then extends with the school subfolder.
			this.ExePath = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
			this.SettingsPath = this.SettingsFolder + "\\" + "Settings.xml";
			this.DatabaseServerName = this.GetSettingXml(this.m_SettingsPath, this.AppName, "Settings", "ServerName", "");
			// A "" result here is not final. The DatabaseName getter treats it as unset and later
			// re-reads WorkingDB with the TrendsSQL default.
			this.DatabaseName = this.GetSettingXml(this.m_SettingsPath, this.AppName, "Settings", "WorkingDB", "");
			
			// Forces the id to resolve now. Off cloud this connects to SQL Server and may create
			// the UserAccount table and a row for the current user.
			this.m_UserAccountId = this.UserAccountId;
		}
		
		/// <summary>
		/// Returns the UserAccountId of the current user from the database, creating the account if needed
		/// </summary>
		[MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
		private int GetUserAccountId()
		{

			int functionReturnValue = 0;
			int intRet = 0;
			try {
				// TableExistsUserAccount runs the idempotent CREATE batch, so this check also
				// makes sure the table exists before the query.
				if (!this.TableExistsUserAccount)
					Information.Err().Raise(0, null, "User account table does not exist, attempt to get setting aborted.", null, null);
				
				// Disposing at the end of the using block closes the shared cached connection. The
				// next GetSettingsDBConnection call sees it Closed, reassigns the connection
				// string and reopens it.
				using (SqlConnection cn = this.GetSettingsDBConnection()) {
					// One batch finds the id for (UserDomain, UserName). When no row matches, the
					// variable stays 0, the batch inserts a row and takes SCOPE_IDENTITY. Either
					// way, the final SELECT returns a single UserAccountID column.
					string s = "SET NOCOUNT ON \r\n" + "                       DECLARE @UserAccountId int\r\n" + "                       SELECT @UserAccountId=0\r\n" + "                       SELECT @UserAccountId=UserAccountId FROM dbo.UserAccount ua WHERE ua.UserDomain=@UserDomain and ua.UserName=@UserName\r\n" + "                       SET @UserAccountId=ISNULL(@UserAccountId,0)\r\n" + "                       IF @UserAccountId=0\r\n" + "                       BEGIN\r\n" + "                        INSERT UserAccount(UserDomain, UserName) SELECT @UserDomain, @UserName\r\n" + "                            SELECT @UserAccountId=SCOPE_IDENTITY()\r\n" + "                       END\r\n" + "                        SELECT @UserAccountId as UserAccountID ";
					using (SqlCommand cmd = new SqlCommand(s, cn)) {
						cmd.CommandType = CommandType.Text;
						// The parameter sizes 120 and 60 match the UserDomain and UserName column
						// widths created by CreateTable_UserAccount.
						SqlParameter param = new SqlParameter("@UserDomain", SqlDbType.VarChar, 120, this.UserDomain);
						param.Value = this.UserDomain;
						cmd.Parameters.Add(param);
						param = new SqlParameter("@UserName", SqlDbType.VarChar, 60, this.UserName);
						param.Value = this.UserName;
						cmd.Parameters.Add(param);
						
						using (SqlDataReader reader = cmd.ExecuteReader()) {
							// The batch always ends with a SELECT, so one row is expected. intRet
							// stays 0 only if no row comes back.
							if (reader.HasRows) {
								reader.Read();
								intRet = Conversions.ToInteger(reader["UserAccountID"]);
							}
						}
					}
				}
				functionReturnValue = intRet;
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				Exception e = ex;
				// Err().Raise throws, so the caller receives the original message with a location
				// suffix appended rather than a 0 result.
				Information.Err().Raise(Information.Err().Number, null, e.Message + "\r\n at SaveSettingDB.", null, null);
				functionReturnValue = 0;
				ProjectData.ClearProjectError();
			}
			return functionReturnValue;
		}

		/// <summary>
		/// Creates UserSetting table if not exists
		/// </summary>
		[MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
		private bool CreateTable_UserSetting()
		{


			bool functionReturnValue = false;
			try {
				// Uses the shared connection without disposing it, so it stays open for the
				// commands that follow.
				SqlConnection cn = this.GetSettingsDBConnection();
				SqlCommand cmd = new SqlCommand();
				// IF OBJECT_ID ... IS NULL makes the batch idempotent: it creates the table only
				// once and is a no-op afterwards. The column widths match the parameter sizes in
				// SaveSettingDB and GetSettingDB.
				string s = "IF OBJECT_ID('dbo.UserSetting', 'U') IS NULL\r\n" + "                        CREATE TABLE [dbo].[UserSetting](   \r\n" + "                            UserSettingId int IDENTITY(1,1) PRIMARY KEY NOT NULL,     \r\n" + "                            UserAccountId int NOT NULL,    \r\n" + "                            AppName varchar(50) NOT NULL,     \r\n" + "                            SectionName varchar(120) Not NULL,\r\n" + "                            SettingName varchar(120) NOT NULL,\r\n" + "                            SettingValue varchar(512) NOT NULL) ";
				cmd.CommandType = CommandType.Text;
				cmd.CommandText = s;
				cmd.Connection = cn;
				cmd.ExecuteNonQuery();
				cmd = null;
				cn = null;
				// True only after the batch runs without error. The property caches that true, so
				// the batch is not run again.
				functionReturnValue = true;
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				Exception e = ex;
				Information.Err().Raise(Information.Err().Number, null, Information.Err().Description + "\r\n at CreateTable_UserSetting.", null, null);
				
				functionReturnValue = false;
				ProjectData.ClearProjectError();
			}
			return functionReturnValue;
		}

		/// <summary>
		/// Creates UserAccount table if not exists
		/// </summary>
		[MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
		private bool CreateTable_UserAccount()
		{


			bool functionReturnValue = false;
			try {
				SqlConnection cn = this.GetSettingsDBConnection();
				SqlCommand cmd = new SqlCommand();
				// Idempotent create of the account table that GetUserAccountId reads and inserts
				// into; widths 120/60 match its parameters.
				string s = "IF OBJECT_ID('dbo.UserAccount', 'U') IS NULL\r\n" + "\t                    CREATE TABLE UserAccount (\r\n" + "\t\t                    UserAccountId int IDENTITY(1,1) PRIMARY KEY NOT NULL,\r\n" + "\t\t                    UserDomain varchar(120) NOT NULL,\r\n" + "\t\t                    UserName varchar(60) NOT NULL)";
				cmd.CommandType = CommandType.Text;
				cmd.CommandText = s;
				cmd.Connection = cn;
				cmd.ExecuteNonQuery();
				cmd = null;
				cn = null;
				functionReturnValue = true;
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				Exception e = ex;
				Information.Err().Raise(Information.Err().Number, null, Information.Err().Description + "\r\n at CreateTable_UserAccount.", null, null);
				
				functionReturnValue = false;
				ProjectData.ClearProjectError();
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Builds the connection string for DB settings
		/// </summary>
		[MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
		public string GetSettingsDBConnectionString()
		{

			string functionReturnValue = null;
			try {
				Cybelio3Des DesCrypt = new Cybelio3Des();
				// Reads the password from Cybelio3Des and decrypts it there. The rest of this
				// method only concatenates strings.
				string strPass = DesCrypt.DecryptData(DesCrypt.GetDbPass());
				string strUser = "sa";

				// Reading DatabaseName and DatabaseServerName here can trigger their lazy loads
				// from the settings file or registry.
				string strConn = "User ID=" + strUser + "; Password=" + strPass + "; Application Name=CYBELIO.Utils.TrendsSettings Class; " + "Initial Catalog=" + this.DatabaseName + "; Data Source=" + this.DatabaseServerName;
				functionReturnValue = strConn;
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				Exception e = ex;
				Information.Err().Raise(Information.Err().Number, null, e.Message + "\r\n at GetSettingsDBConnectionString.", null, null);
				
				functionReturnValue = null;
				ProjectData.ClearProjectError();
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Returns the open connection for DB settings, opening it if closed
		/// </summary>
		[MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
		public SqlConnection GetSettingsDBConnection()
		{

			SqlConnection functionReturnValue = null;
			try {
				// Reuses the cached connection; a new one is created only the first time, when the
				// field is still null.
				SqlConnection cn = this.m_cnSettingsDB;
				
				if (cn == null)
					cn = new SqlConnection();
				// Only a Closed connection gets a fresh connection string and is opened and
				// cached. An already Open connection is returned unchanged.
				if (cn.State == ConnectionState.Closed) {
					cn.ConnectionString = this.GetSettingsDBConnectionString();
					cn.Open();
					this.m_cnSettingsDB = cn;
				}
				
				functionReturnValue = cn;
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				Exception e = ex;
				Information.Err().Raise(Information.Err().Number, null, e.Message + "\r\n at GetSettingsDBConnection.", null, null);
				
				functionReturnValue = null;
				ProjectData.ClearProjectError();
			}
			
			return functionReturnValue;
		}
		
		/// <summary>
		/// Saves a setting to the Database
		/// </summary>
		/// <param name="appName">Typically is "Trends", or EO/OC as per the section</param>
		/// <param name="sectionName">The actual section: CheckRegister, Settings, etc.</param>
		/// <param name="settingName">The name of the setting being saved</param>
		/// <param name="settingValue">The value to be saved</param>
		/// <param name="toDatabase">True writes the database even when not on cloud, as the export of the registry settings does</param>
		[MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
		public void SaveSettingDB(string appName, string sectionName, string settingName, string settingValue, bool toDatabase = false)
		{
			try {
				// Off cloud the value goes to the registry unless toDatabase is true.
				// ExportUserSettings passes true so that registry values reach the UserSetting
				// table.
				if (!this.IsOnCloud && !toDatabase) {
					Interaction.SaveSetting(appName, sectionName, settingName, settingValue);
					return;

				}
				// Ensures the UserSetting table exists, creating it on first use, before the
				// upsert runs.
				if (!this.TableExistsUserSetting)
					Information.Err().Raise(0, null, "UserSetting table does not exist.\r\n at GetSettingsDBConnection.", null, null);
				
				// Upsert keyed on (UserAccountId, AppName, SectionName, SettingName): an existing
				// row has its value updated, otherwise a row is inserted. The DVal_ parameters are
				// first copied into local variables.
				string s = "DECLARE @UserAccountId int, @AppName varchar(50), @SectionName varchar(120), @SettingName varchar(120), @SettingValue varchar(512)\r\n" + "                                SELECT @UserAccountId=@DVal_UserAccountId, @AppName=@DVal_AppName, @SectionName=@DVal_SectionName, @SettingName=@DVal_SettingName, @SettingValue=@DVal_SettingValue\r\n" + "                                IF EXISTS(select top 1 UserSettingId from UserSetting where UserAccountId=@UserAccountId and AppName=@AppName and SectionName=@SectionName and SettingName=@SettingName) \r\n" + "                                BEGIN \r\n" + "                                    UPDATE us\r\n" + "                                    SET us.SettingValue=@SettingValue \r\n" + "                                    FROM UserSetting us \r\n" + "                                    WHERE \r\n" + "                                        us.UserAccountId=@UserAccountId \r\n" + "                                        AND us.AppName=@AppName  \r\n" + "                                        AND us.SectionName=@SectionName  \r\n" + "                                        AND us.SettingName=@SettingName \r\n" + "                                END \r\n" + "                                ELSE\r\n" + "                                BEGIN \r\n" + "                                    INSERT UserSetting(UserAccountId, AppName, SectionName, SettingName, SettingValue) \r\n" + "                                        SELECT @UserAccountId, @AppName, @SectionName, @SettingName, @SettingValue \r\n" + "                                END";
				using (SqlCommand cmd = new SqlCommand()) {
					cmd.CommandType = CommandType.Text;
					cmd.CommandText = s;
					cmd.Parameters.Add(new SqlParameter("@DVal_UserAccountId", SqlDbType.Int));
					cmd.Parameters.Add(new SqlParameter("@DVal_AppName", SqlDbType.VarChar, 50));
					cmd.Parameters.Add(new SqlParameter("@DVal_SectionName", SqlDbType.VarChar, 120));
					cmd.Parameters.Add(new SqlParameter("@DVal_SettingName", SqlDbType.VarChar, 120));
					// VarChar sizes mirror the UserSetting column widths, 50/120/120/512.
					cmd.Parameters.Add(new SqlParameter("@DVal_SettingValue", SqlDbType.VarChar, 512));
					
					// Reading UserAccountId may itself query or insert into UserAccount before
					// this command's connection is obtained.
					cmd.Parameters["@DVal_UserAccountId"].Value = this.UserAccountId;
					cmd.Parameters["@DVal_AppName"].Value = appName;
					cmd.Parameters["@DVal_SectionName"].Value = sectionName;
					cmd.Parameters["@DVal_SettingName"].Value = settingName;
					cmd.Parameters["@DVal_SettingValue"].Value = settingValue;
					
					// The using block closes the shared connection afterwards. The Open check
					// covers a connection returned in a state other than Closed or Open.
					using (SqlConnection cn = this.GetSettingsDBConnection()) {
						if (cn.State != ConnectionState.Open)
							cn.Open();
						cmd.Connection = cn;
						
						cmd.ExecuteNonQuery();
					}
					
				}
				
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				Exception e = ex;
				Information.Err().Raise(Information.Err().Number, null, e.Message + "\r\n at SaveSettingDB.", null, null);
				ProjectData.ClearProjectError();
			}
		}
		
		/// <summary>
		/// Gets a setting from the Database
		/// </summary>
		/// <param name="appName">Typically is "Trends", or EO/OC as per the section</param>
		/// <param name="sectionName">The actual section: CheckRegister, Settings, etc.</param>
		/// <param name="settingName">The name of the setting being fetched</param>
		public string GetSettingDB(string appName, string sectionName, string settingName, string defaultValue = "")
		{
			try {
				// Unlike SaveSettingDB, there is no toDatabase override. Off cloud, values
				// exported to the database are not read back here; the registry is read instead.
				if (!this.IsOnCloud) {
					return Interaction.GetSetting(appName, sectionName, settingName, defaultValue);
				}
				
				if (!this.TableExistsUserSetting)
					throw new Exception("UserSetting table does not exist.");
				
				SqlDataReader reader;
				string s = "SELECT SettingValue FROM dbo.UserSetting WHERE UserAccountId=@UserAccountId     AND AppName=@AppName     AND SectionName=@SectionName     AND SettingName=@SettingName ";
				using (SqlCommand cmd = new SqlCommand()) {
					cmd.CommandType = CommandType.Text;
					cmd.CommandText = s;
					cmd.Parameters.Add(new SqlParameter("@UserAccountId", SqlDbType.Int));
					cmd.Parameters.Add(new SqlParameter("@AppName", SqlDbType.VarChar, 50));
					cmd.Parameters.Add(new SqlParameter("@SectionName", SqlDbType.VarChar, 120));
					cmd.Parameters.Add(new SqlParameter("@SettingName", SqlDbType.VarChar, 120));
					
					cmd.Parameters["@UserAccountId"].Value = this.UserAccountId;
					cmd.Parameters["@AppName"].Value = appName;
					cmd.Parameters["@SectionName"].Value = sectionName;
					cmd.Parameters["@SettingName"].Value = settingName;
					
					using (SqlConnection cn = this.GetSettingsDBConnection()) {
						if (cn.State != ConnectionState.Open)
							cn.Open();
						cmd.Connection = cn;
						
						reader = cmd.ExecuteReader();
						// No matching row returns defaultValue; the first row's SettingValue is
						// returned otherwise.
						if (!(reader != null && reader.HasRows))
							return defaultValue;
						reader.Read();
						String rval = Conversions.ToString(reader["SettingValue"]);
						reader.Close();
						reader = null;
						return rval;
					}
				}
				
			} catch (Exception e) {
				ProjectData.SetProjectError(e);
				// Rethrows as a new Exception carrying the original message, with the original as
				// InnerException.
				throw new Exception(e.Message, e);
			}
		}
		
		private XmlDocument GetSettingsDoc(string settingsPath)
		{
			// Whitespace is kept so saved files keep their layout. A null XmlResolver stops the
			// parser from fetching external resources.
			XmlDocument doc = new XmlDocument{PreserveWhitespace = true, XmlResolver = null};
			// A missing file yields an empty root/settings skeleton, so callers can always select
			// //root/settings.
			if (File.Exists(settingsPath))
				doc.Load(settingsPath);
			else
				doc.LoadXml(string.Format("<?xml version=\"1.0\" encoding=\"UTF-16\"?>{0}<root>{0}{1}<settings>{0}{1}</settings>{0}</root>", "\r\n", "\t"));
			
			return doc;
		}

		public void CopyTrendsRegSettingsToDB()
		{
			// Public entry point that runs the export; its success flag is discarded.
			this.ExportUserSettings();
		}
		
		/// <summary>
		/// Saves a setting to the registry, or to the XML settings file when on cloud
		/// </summary>
		[MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
		public void SaveSettingXml(string settingsPath, string appName, string sectionName, string settingName, string settingValue)
		{


			try {
				// Off cloud the settingsPath argument is ignored and the value goes to the
				// registry.
				if (!this.IsOnCloud) {
					Interaction.SaveSetting(appName, sectionName, settingName, settingValue);
					return;

				}
				
				XmlDocument doc = this.GetSettingsDoc(settingsPath);
				XmlNode settings = doc.SelectSingleNode("//root/settings");
				// Each setting is one element whose attributes hold app, section, name and value.
				// The name is normalised by FixSettingName, so "servername" and "ServerName"
				// address the same element.
				string myXmlNode = "//root/settings/setting[@appName='" + appName + "' and @sectionName='" + sectionName + "' and @settingName='" + this.FixSettingName(settingName) + "']";
				XmlNode setting = doc.SelectSingleNode(myXmlNode);
				
				XmlAttribute attribute;
				if (setting == null) {
					setting = doc.CreateElement("setting");
					attribute = doc.CreateAttribute("appName");
					attribute.Value = appName;
					setting.Attributes.SetNamedItem(attribute);
					attribute = doc.CreateAttribute("sectionName");
					attribute.Value = sectionName;
					setting.Attributes.SetNamedItem(attribute);
					attribute = doc.CreateAttribute("settingName");
					attribute.Value = this.FixSettingName(settingName);
					setting.Attributes.SetNamedItem(attribute);
				}
				
				attribute = doc.CreateAttribute("settingValue");
				attribute.Value = settingValue;
				// SetNamedItem replaces an existing settingValue attribute rather than adding a
				// second one.
				setting.Attributes.SetNamedItem(attribute);
				
				// For a setting that already exists, AppendChild moves the element to the end of
				// settings rather than duplicating it.
				settings.AppendChild(setting);
				
				// Strips the file name from the path. For C:\App\Schools\12\Settings.xml, path
				// becomes C:\App\Schools\12\, which is created before saving.
				string path = settingsPath.Replace(settingsPath.Split('\\').Last(), "");
				if (!Directory.Exists(path)) {
					Directory.CreateDirectory(path);
				}
				doc.Save(settingsPath);
				
				doc = null;
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				Exception exception = ex;
				Information.Err().Raise(Information.Err().Number, null, Information.Err().Description + "\r\n at SaveSettingXml.", null, null);
				ProjectData.ClearProjectError();
			}
		}
		
		/// <summary>
		/// Gets a setting from the registry, or from the XML settings file when on cloud
		/// </summary>
		[MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
		public string GetSettingXml(string settingsPath, string appName, string sectionName, string settingName, string defaultValue = "")
		{

			string functionReturnValue = "";
			try {
				// Off cloud the registry is read and the XML file is not opened.
				if (!this.IsOnCloud) {
					functionReturnValue = Interaction.GetSetting(appName, sectionName, settingName, defaultValue);
					return functionReturnValue;

				}
				XmlDocument doc = this.GetSettingsDoc(settingsPath);
				XmlNode settings = doc.SelectSingleNode("//root/settings");
				string myXmlNode = "//root/settings/setting[@appName='" + appName + "' and @sectionName='" + sectionName + "' and @settingName='" + this.FixSettingName(settingName) + "']";
				XmlNode setting = doc.SelectSingleNode(myXmlNode);
				
				// A missing element returns defaultValue. A found element returns its settingValue
				// attribute.
				if (setting == null)
					functionReturnValue = defaultValue;
				else
					functionReturnValue = setting.Attributes.GetNamedItem("settingValue").Value;
				
				doc = null;
				
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				Exception e = ex;
				// The rethrown message carries the error source as well as the location.
				Information.Err().Raise(Information.Err().Number, null, Information.Err().Description + "\r\n at GetSettingXml. in " + Information.Err().Source, null, null);
				functionReturnValue = string.Empty;
				ProjectData.ClearProjectError();
			}
			return functionReturnValue;
		}
		
		[MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
		public bool DeleteSettingXml(string settingsPath, string appName, string sectionName, string settingName)
		{

			bool functionReturnValue = false;
			try {
				// No IsOnCloud check here: deletion always works on the XML file, whichever store
				// is current.
				XmlDocument doc = this.GetSettingsDoc(settingsPath);
				XmlNode settings = doc.SelectSingleNode("//root/settings");
				// settingName is not passed through FixSettingName, so it must match the stored
				// casing exactly.
				string myXmlNode = "//root/settings/setting[@appName='" + appName + "' and @sectionName='" + sectionName + "' and @settingName='" + settingName + "']";
				XmlNode setting = doc.SelectSingleNode(myXmlNode);
				
				// A missing setting leaves the file untouched and still counts as success.
				if (setting == null) {
				}
				else{
					settings.RemoveChild(setting);
					doc.Save(settingsPath);
				}
				
				doc = null;
				
				functionReturnValue = true;
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				Exception e = ex;
				Information.Err().Raise(Information.Err().Number, null, Information.Err().Description + "\r\n at DeleteSettingXml.", null, null);
				functionReturnValue = false;
				ProjectData.ClearProjectError();
			}
			
			return functionReturnValue;

		}
		
		public bool DoStoreInXml(ref string settingName)
		{
			// Case-insensitive scan. On a match, settingName is rewritten to the list's casing,
			// for example "workingdb" becomes "WorkingDB", and true is returned.
			object[] settings = (object[] )this.XmlSettingNames;
			foreach (object val in settings) {
				if (Operators.ConditionalCompareObjectEqual(Strings.LCase(Conversions.ToString(val)), Strings.LCase(settingName), false)) {
					settingName = Conversions.ToString(val);
					return true;
				}
			}
			return false;
		}
		
		public string FixSettingName(string settingName)
		{
			// Returns the canonical casing for names in XmlSettingNames and any other name
			// unchanged.
			this.DoStoreInXml(ref settingName);
			return settingName;
		}
		
		private XmlDocument GetStyleSheet()
		{

			XmlDocument functionReturnValue = null;
			// Identity XSLT: every attribute and node is copied as-is, and indent="yes" makes the
			// output indented.
			string sb = "<xsl:stylesheet\r\n";
			sb += "  xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\"\r\n";
			sb += "  version=\"1.0\">\r\n\r\n";
			sb += "<xsl:output method=\"xml\" indent=\"yes\"/>\r\n\r\n";
			sb += "<xsl:template match=\"@* | node()\">\r\n";
			sb += "  <xsl:copy>\r\n";
			sb += "    <xsl:apply-templates select=\"@* | node()\"/>\r\n";
			sb += "  </xsl:copy>\r\n";
			sb += "</xsl:template>\r\n\r\n";
			sb += "</xsl:stylesheet>";
			
			functionReturnValue = new XmlDocument();
			// A null resolver keeps LoadXml from fetching anything referenced by the stylesheet
			// text.
			functionReturnValue.XmlResolver = null;
			functionReturnValue.LoadXml(sb);
			
			return functionReturnValue;
		}
		
		/// <summary>
		/// Exports the Registry settings in Trends, such as Printer Settings and Tabs/Columns in reports to DB
		/// </summary>
		[MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
		private bool ExportUserSettings()
		{

			bool functionReturnValue = false;
			// On cloud there is no registry to copy, so the export counts as done.
			if (!this.IsOnCloud) {
				try {
					object[] sections = (object[] )this.TrendsRegSections;
					object trendsRegSection;
					object allSettings;
					short i;
					string SettingName;
					foreach (var trendsRegSection_loopVariable in sections) {
						trendsRegSection = trendsRegSection_loopVariable;
						// GetAllSettings returns an n×2 array of name/value pairs, or Nothing when
						// the section has no values. Empty sections are skipped.
						allSettings = Interaction.GetAllSettings("Trends", Conversions.ToString(trendsRegSection));
						if (!Information.IsNothing(allSettings)) {
							// The bounds are converted to short; a section with more than 32767
							// values would make Convert.ToInt16 throw, and the catch re-raises the
							// error.
							short loopTo = Convert.ToInt16(Information.UBound((Array)allSettings, 1));
							for (i = Convert.ToInt16(Information.LBound((Array)allSettings, 1)); i <= loopTo; i++) {
								SettingName = Conversions.ToString(NewLateBinding.LateIndexGet(allSettings, new object[]{i, 0}, null));
								// Names in XmlSettingNames stay in the registry. For pairs
								// (PrinterName, X) and (ServerName, Y), only PrinterName is
								// written to the database, with toDatabase true.
								if (!this.DoStoreInXml(ref SettingName))
									this.SaveSettingDB("Trends", Conversions.ToString(trendsRegSection), SettingName, Conversions.ToString(NewLateBinding.LateIndexGet(allSettings, new object[]{i, 1}, null)), true);
							}
						}
					}
					// Off cloud, SaveSettingXml writes the registry, so the flag lands where
					// UserSettingsExported reads it: section User<id>, setting Exported.
					this.SaveSettingXml(this.m_SettingsPath, "Trends", "User" + this.UserAccountId.ToString(), "Exported", "True");
					functionReturnValue = true;
				} catch (Exception ex) {
					ProjectData.SetProjectError(ex);
					Exception e = ex;
					Information.Err().Raise(Information.Err().Number, null, Information.Err().Description + "\r\n at ExportUserSettings.", null, null);
					functionReturnValue = false;
					ProjectData.ClearProjectError();
				}
			}
			else {
				functionReturnValue = true;
			}
			
			return functionReturnValue;
		}
	}
}
