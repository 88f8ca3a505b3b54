/*
 * Keeps the InstitutionDatabases table of the default connection in step with the SQL Server
 * databases found on the servers, and copies qualifying users into each database registered as an
 * archive. CheckTablesTrends finds online databases by name pattern, confirms that each one holds
 * the current school id, and registers it through InsertDatabaseRecord.
 * RemoveDatabasesThatDontExistAnymore drops registrations whose database is no longer online on
 * its recorded host, using RemoveDBRecord. ArchiveSyncUsersTrends reads the Archive registrations
 * back, adds missing employees and users to each archive, updates matched users, and replaces
 * their menu rights with the two static insert helpers. Every query goes through the injected
 * IDataAccess. Its default ConnectionString is the template for all other connection strings,
 * which are made by replacing the global server and database names in it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using CYBELIO.Trends.Data.BLL;
using static CYBELIO.Trends.Data.Models.EmployeeInformationModels;
using Serilog;

namespace CYBELIO.Trends.Data;

/// <summary>
/// Instances hold no state beyond the injected data access and logger. ArchiveSyncUsersTrends only
/// sees archives that were registered before it runs, so the scan has to run first for new
/// databases to be included.
/// </summary>
public class CheckDatabases
{

	/// <summary>
	/// Both dependencies are stored unchanged. DataAccess runs every query, and its
	/// ConnectionString is the template for all per-host and per-database strings. Logger is only
	/// handed on to the BLL objects created during the sync.
	/// </summary>
	public CheckDatabases(IDataAccess dataAccess, ILogger logger)
	{
		DataAccess = dataAccess;
		Logger = logger;
	}

	private IDataAccess DataAccess { get; }

	private ILogger Logger { get; }


	/// <summary>
	/// InsertDatabaseRecord writes the member name, not its number, to the DBType column, which is
	/// why ArchiveSyncUsersTrends filters on the text 'Archive'. Renaming a member changes the
	/// stored value.
	/// </summary>
	public enum DBType
	{
		Archive = 1,
		Activity = 2,
		Treasury = 3
	}

	/// <summary>
	/// Stored as its number: InsertDatabaseRecord writes the cast int, and
	/// RemoveDatabasesThatDontExistAnymore reads back only rows with dbstatus = 1, which is Online.
	/// </summary>
	public enum DBStatus
	{
		Offline = 0,
		Online = 1
	}

	/// <summary>
	/// Registers each online database of the three kinds that is not yet listed and whose info
	/// table holds a row for the current school id: Archive ('trnds'), Activity ('edsact') and
	/// Treasury ('adpct'). The name match is loose, so the second query decides. With id 12, the
	/// cloud pattern '%trnds12%' also matches a database named for school 120, but only a database
	/// whose sys_info has sysi_id_num = 12 is inserted. One try covers the whole scan, so any
	/// exception writes its message to the console and ends the method, leaving later hosts and
	/// kinds unchecked.
	/// </summary>
	public void CheckTablesTrends()
	{
		string sql = "";
		// Formatted once as text because it is both concatenated into the LIKE pattern and passed
		// as the @id value of each check.
		string schoolId = $"{TrendsGlobals.GlobalVars.School_ID}";
		try
		{
			// On the cloud, each listed host is scanned with its own connection string and the id
			// is part of the name pattern. Otherwise only the default server is scanned, and any
			// database with the kind's marker in its name is a candidate.
			if (modSettings.IsOnCloud)
			{
				var hosts = new List<string>
				{
					"db-server-1.example",
					"db-server-2.example",
					"db-server-3.example"
				};
				foreach (var server in hosts)
				{
					// Every occurrence of the global server name is swapped for the host, and the
					// database part is kept. As a result, the NOT IN subquery reads the
					// InstitutionDatabases table in the database named by this string on that
					// host.
					var connectionString = DataAccess.ConnectionString.Replace(TrendsGlobals.GlobalVars.ServerName, server);
					// database_id > 4 skips the system databases and state = 0 keeps only online
					// ones. Excluding names already in InstitutionDatabases stops repeated runs
					// from inserting the same database twice.
					sql = "select\r\n\t\t                        name\r\n\t                          FROM sys.databases \r\n                              WHERE database_id  > 4  -- non-system databases\r\n                              AND [state]  = 0  -- online\r\n\t                          AND name like '%trnds' + @id + '%' and name not\r\n\t                          IN (select dbname from InstitutionDatabases)";
					foreach (DataRow dbRow in DataAccess.GetDataTable(sql, connectionString, ["@id", schoolId]).Rows)
					{
						var dbName = dbRow["name"].ToString();
						// This connection string is built from the host string above, so the info
						// check connects to the host the database was found on.
						var newConnectionString = connectionString.Replace(TrendsGlobals.GlobalVars.DBName, dbName);
						sql = "select sysi_id_num from sys_info where sysi_id_num = @id";
						// A row here proves the database belongs to this school, and only then is
						// it registered. InsertDatabaseRecord writes through the default
						// connection, not the host's.
						if (DataAccess.GetDataTable(sql, newConnectionString, ["@id", schoolId]).Rows.Count > 0)
						{
							// The record stores the host the database was found on.
							InsertDatabaseRecord(DBType.Archive, DBStatus.Online, dbName, server);
						}
					}
					// Same scan for Activity databases, confirmed against school_info.schi_id_num.
					sql = "select\r\n\t\t                        name\r\n\t                          FROM sys.databases \r\n                              WHERE database_id  > 4  -- non-system databases\r\n                              AND [state]  = 0  -- online\r\n\t                          AND name like '%edsact' + @id + '%' and name not\r\n\t                          IN (select dbname from InstitutionDatabases)";
					foreach (DataRow dbRow in DataAccess.GetDataTable(sql, connectionString, ["@id", schoolId]).Rows)
					{
						var dbName = dbRow["name"].ToString();
						var newConnectionString = connectionString.Replace(TrendsGlobals.GlobalVars.DBName, dbName);
						sql = "select schi_id_num from school_info where schi_id_num = @id";
						if (DataAccess.GetDataTable(sql, newConnectionString, ["@id", schoolId]).Rows.Count > 0)
						{
							InsertDatabaseRecord(DBType.Activity, DBStatus.Online, dbName, server);
						}
					}
					// Treasury databases are confirmed against schinfo.si_num.
					sql = "select\r\n\t\t                         name\r\n\t                          FROM sys.databases \r\n                              WHERE database_id  > 4  -- non-system databases\r\n                              AND [state]  = 0  -- online\r\n\t                          AND name like '%adpct' + @id + '%' and name not\r\n\t                          IN (select dbname from InstitutionDatabases)";
					foreach (DataRow dbRow in DataAccess.GetDataTable(sql, connectionString, ["@id", schoolId]).Rows)
					{
						var dbName = dbRow["name"].ToString();
						var newConnectionString = connectionString.Replace(TrendsGlobals.GlobalVars.DBName, dbName);
						sql = "select si_num from schinfo where si_num = @id";
						if (DataAccess.GetDataTable(sql, newConnectionString, ["@id", schoolId]).Rows.Count > 0)
						{
							InsertDatabaseRecord(DBType.Treasury, DBStatus.Online, dbName, server);
						}
					}
				}
			}
			else
			{
				// With no id in the pattern, every matching database on the default server is a
				// candidate, and the sys_info check alone picks this school's databases. The query
				// runs on the default connection, so the NOT IN subquery reads the same
				// InstitutionDatabases that the inserts write.
				sql = "select\r\n\t\t                        name\r\n\t                          FROM sys.databases \r\n                              WHERE database_id  > 4  -- non-system databases\r\n                              AND [state]  = 0  -- online\r\n\t                          AND name like '%trnds%' and name not\r\n\t                          IN (select dbname from InstitutionDatabases)";
				foreach (DataRow dbRow in DataAccess.GetDataTable(sql).Rows)
				{
					var dbName = dbRow["name"].ToString();
					// Only the database name is swapped; the server stays the default one, which
					// is also the host recorded below.
					var newConnectionString = DataAccess.ConnectionString.Replace(TrendsGlobals.GlobalVars.DBName, dbName);
					sql = "select sysi_id_num from sys_info where sysi_id_num = @id";
					if (DataAccess.GetDataTable(sql, newConnectionString, ["@id", schoolId]).Rows.Count > 0)
					{
						InsertDatabaseRecord(DBType.Archive, DBStatus.Online, dbName, TrendsGlobals.GlobalVars.ServerName);
					}
				}
				sql = "select\r\n\t\t                    name\r\n\t                    FROM sys.databases \r\n                        WHERE database_id  > 4  -- non-system databases\r\n                              AND [state]  = 0  -- online\r\n\t                          AND name like '%edsact%' and name not\r\n\t                          IN (select dbname from InstitutionDatabases)";
				foreach (DataRow dbRow in DataAccess.GetDataTable(sql).Rows)
				{
					var dbName = dbRow["name"].ToString();
					var newConnectionString = DataAccess.ConnectionString.Replace(TrendsGlobals.GlobalVars.DBName, dbName);
					sql = "select schi_id_num from school_info where schi_id_num = @id";
					if (DataAccess.GetDataTable(sql, newConnectionString, ["@id", schoolId]).Rows.Count > 0)
					{
						InsertDatabaseRecord(DBType.Activity, DBStatus.Online, dbName, TrendsGlobals.GlobalVars.ServerName);
					}
				}
				sql = "select\r\n\t\t                    name\r\n\t                    FROM sys.databases \r\n                        WHERE database_id  > 4  -- non-system databases\r\n                              AND [state]  = 0  -- online\r\n\t                          AND name like '%adpct%' and name not\r\n\t                          IN (select dbname from InstitutionDatabases)";
				foreach (DataRow dbRow in DataAccess.GetDataTable(sql).Rows)
				{
					var dbName = dbRow["name"].ToString();
					var newConnectionString = DataAccess.ConnectionString.Replace(TrendsGlobals.GlobalVars.DBName, dbName);
					sql = "select si_num from schinfo where si_num = @id";
					if (DataAccess.GetDataTable(sql, newConnectionString, ["@id", schoolId]).Rows.Count > 0)
					{
						InsertDatabaseRecord(DBType.Treasury, DBStatus.Online, dbName, TrendsGlobals.GlobalVars.ServerName);
					}
				}
			}
		}
		catch (Exception ex)
		{
			Console.WriteLine(ex.Message);
		}
	}

	/// <summary>
	/// Checks each online registration against its recorded host and deletes it when no non-system
	/// database of that name is online there. A database that exists but is not in state 0 also
	/// counts as gone. The connection targets Master rather than the registered database, because
	/// opening a connection to a database that no longer exists would fail. An exception, such as
	/// an unreachable host, stops the loop and leaves later rows unchecked.
	/// </summary>
	public void RemoveDatabasesThatDontExistAnymore()
	{
		string sql = "";
		try
		{
			// Rows written with DBStatus.Online hold 1, so only those are checked.
			sql = "select dbname, dbhost from InstitutionDatabases where dbstatus = 1";
			foreach (DataRow dbRow in DataAccess.GetDataTable(sql).Rows)
			{
				var dbName = dbRow["dbname"].ToString();
				var server = dbRow["dbhost"].ToString();
				var connectionString = DataAccess.ConnectionString.Replace(TrendsGlobals.GlobalVars.ServerName, server).Replace(TrendsGlobals.GlobalVars.DBName, "Master");
				sql = "select\r\n\t\t                        name\r\n\t                          FROM sys.databases \r\n                              WHERE database_id  > 4  -- non-system databases\r\n                              AND [state]  = 0  -- online\r\n\t                          AND name = @name";
				if (DataAccess.GetDataTable(sql, connectionString, ["@name", dbName]).Rows.Count == 0)
				{
					// RemoveDBRecord deletes by name alone, so registrations with the same name on
					// other hosts are removed too.
					RemoveDBRecord(dbName);
				}
			}
		}
		catch (Exception ex)
		{
			Console.WriteLine(ex.Message);
		}
	}

	/// <summary>
	/// Copies users from the default database into each registered archive. For each qualifying
	/// source user, it first makes sure the employee exists in the archive. It then either updates
	/// every archive user with the same login or, when the archive has no user for that employee,
	/// adds one. In both cases the archive's menu rights for the user's group, or for the user when
	/// they have no group, are replaced with the source rows. Archive keys may differ from the
	/// source, so the employee key is re-read by SSN after an insert, and the user's Id comes from
	/// the archive row.
	/// </summary>
	public void ArchiveSyncUsersTrends()
	{
		try
		{
			// A user qualifies when their last login is not the placeholder value in the query,
			// MFA is active, and they have access > 0 to at least one of the listed menu keys.
			// That access is counted in their group's Group_Menus when PASS_grp_autoinc_key > 0,
			// and in their own Menu_Access rows otherwise. ISNULL turns a missing count into 0, so
			// the CASE always yields a number.
			var sql = "select * from passwrds where pass_userlastlogin <> '1900-01-01 00:00:00.000' and pass_mfa_active > 0 and case when PASS_grp_autoinc_key > 0 then\r\n\t\t\t\t\t\t\t  isnull((Select count(*) FROM Group_Menus WHERE Grp_autoinc_key = passwrds.PASS_grp_autoinc_key And gpmn_access > 0 And (gpmn_bmnu_autoinckey = 15 Or gpmn_bmnu_autoinckey = 16 Or gpmn_bmnu_autoinckey = 21)),0) \r\n\t\t\t\t\t\t\t  else\r\n\t\t\t\t\t\t\t  isnull((Select count(*) FROM Menu_Access WHERE Pass_autoinc_key = passwrds.pass_autoinc_key And mnac_access > 0 And (mnac_bmnu_autoinckey = 1 Or mnac_bmnu_autoinckey = 60 Or mnac_bmnu_autoinckey = 61)),0) \r\n\t\t\t\t\t\t\t  end > 0";
			// Read once from the default connection and reused for every archive.
			var table = DataAccess.GetDataTable(sql);
			// Matches the text that InsertDatabaseRecord writes for DBType.Archive.
			sql = "select dbname, dbhost from InstitutionDatabases where dbtype = 'Archive'";
			foreach (DataRow dbRow in DataAccess.GetDataTable(sql).Rows)
			{
				var dbTable = new DataTable();
				var dbName = dbRow["dbname"].ToString();
				var server = dbRow["dbhost"].ToString();
				// Points at the registered database on its registered host.
				var connectionString = DataAccess.ConnectionString.Replace(TrendsGlobals.GlobalVars.ServerName, server).Replace(TrendsGlobals.GlobalVars.DBName, dbName);
				// This query takes no parameter. The existence check below sets its own query.
				sql = "select * from passwrds";
				// Loaded once per archive, before any change, and scanned by login for each source
				// user.
				dbTable = DataAccess.GetDataTable(sql, connectionString);
				foreach (DataRow row in table.Rows)
				{
					bool foundUser = false;
					// Starts as the source key, which is kept when the archive already has an
					// employee with this key, and is replaced by the archive's key when the
					// employee has to be inserted.
					int emplKey = int.Parse(row["empl_autoinc_key"].ToString());
					sql = "select * from empl_recs where empl_autoinc_key = @key";
					// The employee is looked up in the archive by the source key; an empty result
					// means it must be created there first.
					if(DataAccess.GetDataTable(sql,connectionString,["@key", row["empl_autoinc_key"].ToString()]).Rows.Count == 0)
					{
						sql = "select * from empl_recs where empl_autoinc_key = @key";
						// No connection string is passed, so this reads the source record from the
						// default database.
						var emplOGRecord = DataAccess.GetDataTable(sql, ["@key", row["empl_autoinc_key"].ToString()]).Rows[0];
						// The archive employee gets one by-year entry with fixed defaults instead
						// of the source's year data.
						var byYear = new EmployeeByYearModel()
						{
							EMBY_frac_day = 1, EMBY_rtmt_code = "", EMBY_times_pd = 0, EMBY_Fis_Year = 2025,
							EMBY_Emp_Type = 0, EMBY_Cont_Months = 12, EMBY_FullTime_YN = short.Parse("0"),
							EMBY_Comments = "", EMBY_yrs_in_service = 0
						};
						// Only these identity and tax fields are copied from the source record.
						// The numeric ones are parsed from text, so a NULL column fails to parse
						// and the exception ends the whole sync through the outer catch.
						var emplRecord = new EmployeeRecsAndPrivateModel()
						{
							EMPL_SSN = emplOGRecord["EMPL_SSN"].ToString(), EMPL_fname = emplOGRecord["EMPL_fname"].ToString(), EMPL_mi = emplOGRecord["EMPL_mi"].ToString(), EMPL_lname = emplOGRecord["EMPL_lname"].ToString(),
							EMPL_state = emplOGRecord["EMPL_state"].ToString(), EMPL_Pay_Grp = int.Parse(emplOGRecord["EMPL_Pay_Grp"].ToString()), Empl_sel_type = emplOGRecord["Empl_sel_type"].ToString(),
							Empv_Substitute = byte.Parse(emplOGRecord["Empv_Substitute"].ToString()), Empv_NO_StateTax = byte.Parse(emplOGRecord["Empv_NO_StateTax"].ToString()), EMPV_martl_stat = emplOGRecord["EMPV_martl_stat"].ToString(),
							EMPV_num_deps = decimal.Parse(emplOGRecord["EMPV_num_deps"].ToString()), Empv_Use_Okla_W4 = byte.Parse(emplOGRecord["Empv_Use_Okla_W4"].ToString()), Empv_Okla_Martl_Stat = emplOGRecord["Empv_Okla_Martl_Stat"].ToString(),
							Empv_Okla_Num_Deps = short.Parse(emplOGRecord["Empv_Okla_Num_Deps"].ToString()), Empv_Fed_W4_Step1 = byte.Parse(emplOGRecord["Empv_Fed_W4_Step1"].ToString()), Empv_Use_Fed_W4 = byte.Parse(emplOGRecord["Empv_Use_Fed_W4"].ToString()),
							EmployeeYears = [byYear]
						};
						// The BLL object is disposed right after the insert, which goes to the
						// archive connection.
						using (EmployeeInformationBLL employeeBll = new EmployeeInformationBLL(Logger, DataAccess))
						{
							employeeBll.InsertNewEmployee(emplRecord,connectionString);
						}
						// The archive assigns its own key, so it is read back by SSN, and the user
						// is then linked to that key.
						emplKey = int.Parse(DataAccess.GetDataTable("select empl_autoinc_key from empl_recs where empl_ssn = @ssn",connectionString,["@ssn", row["empl_ssn"].ToString()]).Rows[0]["empl_autoinc_key"].ToString());
					}
					// Every archive user whose login equals the source login is updated; the
					// comparison is exact and case-sensitive.
					foreach (DataRow user in dbTable.Rows)
					{
						if (user["pass_name"].ToString() == row["pass_name"].ToString())
						{
							sql = "select * from passwrds where pass_name = @key";
							// Supplies the archive's own pass_autoinc_key, which is used as Id so
							// that the update targets the archive row.
							var userOGRecord = DataAccess.GetDataTable(sql, connectionString, ["@key", row["pass_name"].ToString()]).Rows[0];
							sql = "select * from passwrds where empl_autoinc_key = @key";
							// The update takes its values from the main database's row; only the
							// pass key comes from the archive.
							var userRecord = row;
							// The user is found, so a failure here is only written to the console
							// and the add branch below does not run for this user.
							foundUser = true;
							try
							{
								// PASS_MFA_Date and Pass_UserLastLogin are cast directly, so a
								// NULL in either throws and skips this user through the inner
								// catch.
								var usersModel = new Models.UsersModel()
								{
									Id = int.Parse(userOGRecord["pass_autoinc_key"].ToString()), EMPL_autoinc_key = emplKey,
									Login = userRecord["pass_name"].ToString(),
									Password = userRecord["pass_password"].ToString(), GroupId = int.Parse(userRecord["pass_grp_autoinc_key"].ToString()),
									GroupAccountId = int.Parse(userRecord["pass_acct_grp_autoinc_key"].ToString()), PASS_All_Acct_Codes = int.Parse(userRecord["pass_all_acct_codes"].ToString()),
									PASS_MoveBudg_SW = int.Parse(userRecord["PASS_MoveBudg_SW"].ToString()),
									ImportBlanket = int.Parse(userRecord["pass_reqpo_import"].ToString()), Pass_Email_Address = userRecord["Pass_Email_Address"].ToString(), Pass_Email_Name = userRecord["Pass_Email_Name"].ToString(),
									Pass_Email_Password = userRecord["Pass_Email_Password"].ToString(), PASS_Pri_Level = int.Parse(userRecord["PASS_Pri_Level"].ToString()), PASS_Sec_Level = int.Parse(userRecord["PASS_Sec_Level"].ToString()),
									PASS_SubBudg = int.Parse(userRecord["PASS_SubBudg"].ToString()), PASS_MFA_Active = int.Parse(userRecord["PASS_MFA_Active"].ToString()), PASS_MFA_Date = (DateTime)userRecord["PASS_MFA_Date"],
									PASS_MFA_Email = userRecord["PASS_MFA_Email"].ToString(), PASS_MFA_Method = int.Parse(userRecord["PASS_MFA_Method"].ToString()), PASS_MFA_Phone = userRecord["PASS_MFA_Phone"].ToString(),
									PASS_MFA_Secret = userRecord["PASS_MFA_Secret"].ToString(), PASS_UserLocked = int.Parse(userRecord["PASS_UserLocked"].ToString()), Pass_UserBadLoginAttempts = int.Parse(userRecord["Pass_UserBadLoginAttempts"].ToString()),
									Pass_UserLastLogin = (DateTime)userRecord["Pass_UserLastLogin"]
								};
								using (UsersBLL userBll = new UsersBLL(Logger, DataAccess))
								{
									// The archive user is updated before its menus, and the menu
									// rows are replaced only when the update succeeds.
									userBll.UpdateUser(usersModel,connectionString);
									// A user with a group gets rights through Group_Menus, so the
									// group's rows are replaced; otherwise the user's own
									// Menu_Access rows are replaced.
									if (usersModel.GroupId > 0)
									{
										sql = "delete from Group_Menus where GRP_autoinc_key = @key";
										// The key used for the group menus is the group id.
										DataAccess.ExecuteCommand(sql, connectionString, ["@key", usersModel.GroupId.ToString()]);
										sql = "select * from group_menus where GRP_autoinc_key = @key";
										// Read from the default connection, so the archive
										// receives the source's current rows for the group.
										var menu = DataAccess.GetDataTable(sql, ["@key", usersModel.GroupId.ToString()]);
										InsertDataIntoDestinationGroupMenus(connectionString, menu);
									}
									else
									{
										sql = "delete from Menu_Access where pass_autoinc_key = @key";
										// Deletes by the archive's pass key.
										DataAccess.ExecuteCommand(sql, connectionString, ["@key", userOGRecord["pass_autoinc_key"].ToString()]);
										sql = "select * from Menu_Access where pass_autoinc_key = @key";
										// Source rows are selected by the source user's key and
										// inserted with their columns unchanged.
										var menu = DataAccess.GetDataTable(sql, ["@key", userRecord["pass_autoinc_key"].ToString()]);
										InsertDataIntoDestinationUserMenus(connectionString, menu);
									}
								}
							}
							catch (Exception ex)
							{
								Console.WriteLine(ex.Message);
							}
						}
					}
					// A new user is added only when the archive has no passwrds row for
					// this employee key.
					if (!foundUser)
					{
						sql = "select * from passwrds where empl_autoinc_key = @key";
						if(DataAccess.GetDataTable(sql,connectionString,["@key",row["empl_autoinc_key"].ToString()]).Rows.Count == 0){
							// Only the fields needed to create the login are set here. AddUser
							// writes it to the archive, and the full row is applied afterwards.
							Models.UsersModel usersModel = new()
							{
								SYSI_id_num = TrendsGlobals.GlobalVars.SysIdNum, EMPL_autoinc_key = emplKey,
								GroupAccountId = int.Parse(row["pass_acct_grp_autoinc_key"].ToString()), GroupId = int.Parse(row["pass_grp_autoinc_key"].ToString()),
								Login = row["pass_name"].ToString(), Password = row["pass_password"].ToString(), PASS_All_Acct_Codes = int.Parse(row["pass_all_acct_codes"].ToString()),
								PASS_MoveBudg_SW = int.Parse(row["pass_movebudg_sw"].ToString()),
							};
							using (UsersBLL userBll = new UsersBLL(Logger, DataAccess))
							{
								userBll.AddUser(usersModel, connectionString);
								sql = "select * from passwrds where pass_name = @key";
								var userOGRecord = DataAccess.GetDataTable(sql, connectionString, ["@key", row["pass_name"].ToString()]).Rows[0];
								sql = "select * from passwrds where empl_autoinc_key = @key";
								// Read back from the archive, so Id holds the key the archive
								// generated for the new user.
								var userRecord = DataAccess.GetDataTable(sql, connectionString, ["@key", emplKey.ToString()]).Rows[0];
								// Takes every field from the archive row just added, so this
								// update applies those values under the archive's key.
								usersModel = new Models.UsersModel()
								{
									Id = int.Parse(userRecord["pass_autoinc_key"].ToString()), EMPL_autoinc_key = emplKey,
									Login = userRecord["pass_name"].ToString(),
									Password = userRecord["pass_password"].ToString(), GroupId = int.Parse(userRecord["pass_grp_autoinc_key"].ToString()),
									GroupAccountId = int.Parse(userRecord["pass_acct_grp_autoinc_key"].ToString()), PASS_All_Acct_Codes = int.Parse(userRecord["pass_all_acct_codes"].ToString()),
									PASS_MoveBudg_SW = int.Parse(userRecord["PASS_MoveBudg_SW"].ToString()),
									ImportBlanket = int.Parse(userRecord["pass_reqpo_import"].ToString()), Pass_Email_Address = userRecord["Pass_Email_Address"].ToString(), Pass_Email_Name = userRecord["Pass_Email_Name"].ToString(),
									Pass_Email_Password = userRecord["Pass_Email_Password"].ToString(), PASS_Pri_Level = int.Parse(userRecord["PASS_Pri_Level"].ToString()), PASS_Sec_Level = int.Parse(userRecord["PASS_Sec_Level"].ToString()),
									PASS_SubBudg = int.Parse(userRecord["PASS_SubBudg"].ToString()), PASS_MFA_Active = int.Parse(userRecord["PASS_MFA_Active"].ToString()), PASS_MFA_Date = (DateTime)userRecord["PASS_MFA_Date"],
									PASS_MFA_Email = userRecord["PASS_MFA_Email"].ToString(), PASS_MFA_Method = int.Parse(userRecord["PASS_MFA_Method"].ToString()), PASS_MFA_Phone = userRecord["PASS_MFA_Phone"].ToString(),
									PASS_MFA_Secret = userRecord["PASS_MFA_Secret"].ToString(), PASS_UserLocked = int.Parse(userRecord["PASS_UserLocked"].ToString()), Pass_UserBadLoginAttempts = int.Parse(userRecord["Pass_UserBadLoginAttempts"].ToString()),
									Pass_UserLastLogin = (DateTime)userRecord["Pass_UserLastLogin"]
								};
								userBll.UpdateUser(usersModel, connectionString);
								// Menu rights are replaced as in the update branch, but an
								// exception here is not caught per user and ends the whole sync.
								if (usersModel.GroupId > 0)
								{
									sql = "delete from Group_Menus where GRP_autoinc_key = @key";
									DataAccess.ExecuteCommand(sql, connectionString, ["@key",usersModel.GroupId.ToString()]);
									sql = "select * from group_menus where GRP_autoinc_key = @key";
									var menu = DataAccess.GetDataTable(sql, ["@key", usersModel.GroupId.ToString()]);
									InsertDataIntoDestinationGroupMenus(connectionString, menu);
								}
								else
								{
									sql = "delete from Menu_Access where pass_autoinc_key = @key";
									DataAccess.ExecuteCommand(sql, connectionString, ["@key", userRecord["pass_autoinc_key"].ToString()]);
									sql = "select * from Menu_Access where pass_autoinc_key = @key";
									// Source Menu_Access rows are selected by the source user's
									// key.
									var menu = DataAccess.GetDataTable(sql, ["@key", row["pass_autoinc_key"].ToString()]);
									InsertDataIntoDestinationUserMenus(connectionString, menu);
								}
							}
						}
					}
				}
			}
		}
		catch (Exception ex)
		{
			Console.WriteLine(ex.Message);
		}
	}

	/// <summary>
	/// Inserts each row of dataTable into Group_Menus over one connection, copying the seven
	/// columns as they are, including GRP_autoinc_key. An empty table opens the connection and
	/// inserts nothing. The first failing insert writes its message and stops the loop; rows
	/// inserted before it stay, because no transaction wraps them. Callers delete the destination
	/// rows first, so this adds rows rather than merging them.
	/// </summary>
	public static void InsertDataIntoDestinationGroupMenus(string connectionString, DataTable dataTable)
	{
		using (SqlConnection conn = new SqlConnection(connectionString))
		{
			try
			{
				conn.Open();

				foreach (DataRow row in dataTable.Rows)
				{
					string insertQuery = @"INSERT INTO [Group_Menus] (
                                GPMN_tmnu_autoinckey,
                                GPMN_mmnu_autoinckey,
                                GPMN_bmnu_autoinckey,
                                GPMN_smnu_autoinckey,
                                GPMN_access,
                                GPMN_update,
                                GRP_autoinc_key
                            )
                            VALUES (
                                @GPMN_tmnu_autoinckey,
                                @GPMN_mmnu_autoinckey,
                                @GPMN_bmnu_autoinckey,
                                @GPMN_smnu_autoinckey,
                                @GPMN_access,
                                @GPMN_update,
                                @GRP_autoinc_key
                            )";

					using (SqlCommand cmd = new SqlCommand(insertQuery, conn))
					{
						// AddWithValue infers each parameter's type from the value, and a DBNull
						// value is sent as NULL.
						cmd.Parameters.AddWithValue("@GPMN_tmnu_autoinckey", row["GPMN_tmnu_autoinckey"]);
						cmd.Parameters.AddWithValue("@GPMN_mmnu_autoinckey", row["GPMN_mmnu_autoinckey"]);
						cmd.Parameters.AddWithValue("@GPMN_bmnu_autoinckey", row["GPMN_bmnu_autoinckey"]);
						cmd.Parameters.AddWithValue("@GPMN_smnu_autoinckey", row["GPMN_smnu_autoinckey"]);
						cmd.Parameters.AddWithValue("@GPMN_access", row["GPMN_access"]);
						cmd.Parameters.AddWithValue("@GPMN_update", row["GPMN_update"]);
						cmd.Parameters.AddWithValue("@GRP_autoinc_key", row["GRP_autoinc_key"]);

						cmd.ExecuteNonQuery();
					}
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine("An error occurred while inserting data: " + ex.Message);
			}
		}
	}
	
	/// <summary>
	/// Same copy for Menu_Access rows. PASS_autoinc_key is written as read, so each row keeps the
	/// key it had in dataTable.
	/// </summary>
	public static void InsertDataIntoDestinationUserMenus(string connectionString, DataTable dataTable)
	{
		using (SqlConnection conn = new SqlConnection(connectionString))
		{
			try
			{
				conn.Open();

				foreach (DataRow row in dataTable.Rows)
				{
					string insertQuery = @"INSERT INTO [Menu_Access] (
                                    MNAC_tmnu_autoinckey,
                                    MNAC_mmnu_autoinckey,
                                    MNAC_bmnu_autoinckey,
                                    MNAC_smnu_autoinckey,
                                    MNAC_access,
                                    MNAC_update,
                                    PASS_autoinc_key
                                )
                                VALUES (
                                    @MNAC_tmnu_autoinckey,
                                    @MNAC_mmnu_autoinckey,
                                    @MNAC_bmnu_autoinckey,
                                    @MNAC_smnu_autoinckey,
                                    @MNAC_access,
                                    @MNAC_update,
                                    @PASS_autoinc_key
                                )";

					using (SqlCommand cmd = new SqlCommand(insertQuery, conn))
					{
						cmd.Parameters.AddWithValue("@MNAC_tmnu_autoinckey", row["MNAC_tmnu_autoinckey"]);
						cmd.Parameters.AddWithValue("@MNAC_mmnu_autoinckey", row["MNAC_mmnu_autoinckey"]);
						cmd.Parameters.AddWithValue("@MNAC_bmnu_autoinckey", row["MNAC_bmnu_autoinckey"]);
						cmd.Parameters.AddWithValue("@MNAC_smnu_autoinckey", row["MNAC_smnu_autoinckey"]);
						cmd.Parameters.AddWithValue("@MNAC_access", row["MNAC_access"]);
						cmd.Parameters.AddWithValue("@MNAC_update", row["MNAC_update"]);
						cmd.Parameters.AddWithValue("@PASS_autoinc_key", row["PASS_autoinc_key"]);

						cmd.ExecuteNonQuery();
					}
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine("An error occurred while inserting data: " + ex.Message);
			}
		}
	}

	/// <summary>
	/// Writes one registration through the default connection, storing the type as its member name
	/// and the status as its number. Returns false after writing the message to the console when
	/// the command throws, and true otherwise. No check for an existing row is made here.
	/// </summary>
	public bool InsertDatabaseRecord(DBType type, DBStatus status, string dbName, string dbHost)
	{
		try
		{
			String sqlCommand = "Insert into InstitutionDatabases\r\n                               (DBType, DBStatus, DBName, DBHost) \r\n                               Values(@Type, @Status, @Name, @Host)";
			DataAccess.ExecuteCommand(sqlCommand, ["@Type", type.ToString(),"@Status", ((int)status).ToString(),"@Name",dbName,"@Host",dbHost]);
		} catch (Exception ex) {
			Console.WriteLine(ex.Message);
			return false;
		}
		return true;
	}
	/// <summary>
	/// Deletes every registration with this name, on any host, through the default connection.
	/// Returns false only when the command throws.
	/// </summary>
	public bool RemoveDBRecord(string dbName)
	{
		try
		{
			String sqlCommand = "delete from institutiondatabases where dbname = @Name";
			DataAccess.ExecuteCommand(sqlCommand, ["@Name",dbName]);
		} catch (Exception ex) {
			Console.WriteLine(ex.Message);
			return false;
		}
		return true;
	}

}
