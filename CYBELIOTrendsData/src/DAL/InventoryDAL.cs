/*
 * Reads and writes a SQL Server inventory database through Dapper: lookup tables, inventory items
 * split over INV_INFO2 and INV_DETL, depreciation records, barcodes and the INV_SYSTEM settings
 * row. Each database method opens its own SqlConnection from DataAccess.ConnectionString inside a
 * using block, so no connection or transaction is shared between calls. Most writes that touch two
 * tables run in one transaction that rolls back and rethrows on error, while most reads swallow
 * errors and return null or 0. INV_DETL keeps lookup keys and copied codes that the lookup Update
 * and Delete methods rewrite, and its IVDT_dep_yrs holds the key of the item's DEPR_INFO row.
 */
using Dapper;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace CYBELIO.Trends.Data.DAL
{
    /// <summary>
    /// Keeps no connection or query state between calls; the only instance state is the two
    /// injected dependencies and the disposed flag, so each method works from its arguments and the
    /// database alone.
    /// </summary>
    public class InventoryDAL : IDisposable
    {
        /// <summary>
        /// Set once by Dispose(bool), so any later Dispose call does nothing.
        /// </summary>
        private bool disposedValue;

        /// <summary>
        /// Read only for ConnectionString; every method builds and disposes its own SqlConnection
        /// from it rather than holding one open on the instance.
        /// </summary>
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }

        /// <summary>
        /// Stores both dependencies without checking them. A null dataAccess is not caught here; it
        /// shows up later, either as an exception from a write method or, in the Get methods that
        /// catch everything, as a null or 0 result.
        /// </summary>
        public InventoryDAL(ILogger logger, IDataAccess dataAccess)
        {
            DataAccess = dataAccess;
            Logger = logger;
        }

        /// <summary>
        /// Inserts one asset type and returns the new INAS_autoinc_key. The OUTPUT clause makes the
        /// INSERT return a one-row result set, and ExecuteScalar reads its first column, so no
        /// separate identity query is needed. The connection is not opened here because Dapper
        /// opens a closed connection for the command and closes it again afterwards; the same holds
        /// for every Add method that skips connection.Open.
        /// </summary>
        public int AddAsset(Data.Models.InventoryAssetsModel model)
        {
            try
            {
                string sql = @"INSERT INTO [INV_ASSET_TYPES] 
				(
					INAS_type,
					INAS_fixed,
					INAS_depr_life
				)
				OUTPUT 
					Inserted.INAS_autoinc_key
				VALUES (
					@INAS_type,
					@INAS_fixed,
					@INAS_depr_life
				)";

                using (var connection = new SqlConnection(DataAccess.ConnectionString))
                {
                    try
                    {
                        // Dapper binds parameters by name, and an anonymous member taken from
                        // model.INAS_type is named INAS_type, so each member must match an @ name
                        // in the SQL; renaming a model property means giving the member an
                        // explicit name here.
                        return connection.ExecuteScalar<int>(sql, new
                        {
                            model.INAS_type,
                            model.INAS_fixed,
                            model.INAS_depr_life,
                        });
                    }
                    catch (Exception)
                    {
                        // Both catch blocks rethrow with a bare throw, which keeps the original
                        // exception and stack trace, so callers see the SqlException unchanged.
                        throw;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts one barcode scan tied to an INV_DETL row and returns INBC_AUTOINC_KEY.
        /// INBC_LASTDATETIME is filled by the server's GETDATE() rather than from the model, so it
        /// reflects the database clock at insert time, while INBC_SCANDATETIME comes from the
        /// caller.
        /// </summary>
        public int AddBarcode(Data.Models.BarcodeModel model)
        {
            try
            {
                string sql = @"INSERT INTO [INV_BARCODES] 
				(
					[IVDT_AUTOINC_KEY],
					[INBC_BARCODE],
					[INBC_ERROR_CODE],
					[INBC_SCANDATETIME],
					[INBC_LASTDATETIME],
					[INBC_USERID]
				)
				OUTPUT 
					Inserted.INBC_AUTOINC_KEY
				VALUES (
					@IVDT_AUTOINC_KEY,
					@INBC_BARCODE,
					@INBC_ERROR_CODE,
					@INBC_SCANDATETIME,
					Getdate(),
					@INBC_USERID
				)";

                using (var connection = new SqlConnection(DataAccess.ConnectionString))
                {
                    try
                    {
                        return connection.ExecuteScalar<int>(sql, new
                        {
                            model.IVDT_AUTOINC_KEY,
                            model.INBC_BARCODE,
                            model.INBC_ERROR_CODE,
                            model.INBC_SCANDATETIME,
                            model.INBC_USERID,
                        });
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts a building code and description and returns INBG_autoinc_key with the same
        /// OUTPUT and ExecuteScalar pattern as AddAsset. Items refer to a building both by this key
        /// and by a copy of its code in IVDT_bldg, which UpdateBuilding and DeleteBuilding keep in
        /// step.
        /// </summary>
        public int AddBuilding(Data.Models.InventoryBuildingModel model)
        {
            try
            {
                string sql = @"INSERT INTO [INV_BLDG] 
				(
					INBG_code,
					INBG_descr
				)
				OUTPUT 
					Inserted.INBG_autoinc_key
				VALUES (
					@INBG_code,
					@INBG_descr
				)";

                using (var connection = new SqlConnection(DataAccess.ConnectionString))
                {
                    try
                    {
                        return connection.ExecuteScalar<int>(sql, new
                        {
                            model.INBG_code,
                            model.INBG_descr,
                        });
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts a depreciation condition and returns DPCO_autoinc_key. DPCO_order decides where
        /// the entry appears, because GetConditions sorts by that column.
        /// </summary>
        public int AddCondition(Data.Models.DepreciationConditionModel model)
        {
            try
            {
                string sql = @"INSERT INTO [DEPR_CONDITION] 
				(
					DPCO_order,
					DPCO_type
				)
				OUTPUT 
					Inserted.DPCO_autoinc_key
				VALUES (
					@DPCO_order,
					@DPCO_type
				)";

                using (var connection = new SqlConnection(DataAccess.ConnectionString))
                {
                    try
                    {
                        return connection.ExecuteScalar<int>(sql, new
                        {
                            model.DPCO_order,
                            model.DPCO_type,
                        });
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts a DEPR_INFO row for an item and then stores the new row's key in that item's
        /// INV_DETL.IVDT_dep_yrs, both in one transaction, and returns the new key. Example: if the
        /// insert yields key 57 for item 12, the UPDATE sets IVDT_dep_yrs = 57 on the row whose
        /// IVDT_autoinc_key is 12; DeleteInventory later reads that 57 to find the DEPR_INFO row to
        /// remove, and DeleteDepreciation sets it back to 0.
        /// </summary>
        public int AddDepreciation(Data.Models.DepreciationModel record)
        {
            int results = 0;
            int updated = 0;
            int deleted = 0;
            string sql = "";
            try
            {
                sql = @"INSERT INTO [DEPR_INFO] (   
					IVDT_autoinc_key,
					DPSC_condition,
					DPSC_life,
					DPSC_location,
					DPSC_serv_date,
					DPSC_est_cost,
					DPSC_salvage_value,
					DPSC_method,
					DPSC_descr,
					DPSC_fisyr,
					DPSC_cur_amount,
					DPSC_userid
				
				)
				OUTPUT 
					Inserted.DPSC_autoinc_key
				VALUES 
				(
					 @IVDT_autoinc_key
					,@DPSC_condition
					,@DPSC_life
					,@DPSC_location
					,@DPSC_serv_date
					,@DPSC_est_cost
					,@DPSC_salvage_value
					,@DPSC_method
					,@DPSC_descr
					,@DPSC_fisyr
					,@DPSC_cur_amount
					,@DPSC_userid

				)";

                using (var connection = new SqlConnection(DataAccess.ConnectionString))
                {
                    // Opened explicitly because BeginTransaction needs an open connection.
                    connection.Open();
                    // Every command below is handed this transaction; SqlClient rejects a command
                    // on a connection with a pending local transaction unless the command is
                    // enlisted in it.
                    using (var transaction = connection.BeginTransaction())
                    {
                        try
                        {
                            results = connection.ExecuteScalar<int>(sql, new
                            {
                                record.IVDT_autoinc_key,
                                record.DPSC_condition,
                                record.DPSC_life,
                                record.DPSC_location,
                                record.DPSC_serv_date,
                                record.DPSC_est_cost,
                                record.DPSC_salvage_value,
                                record.DPSC_method,
                                record.DPSC_descr,
                                record.DPSC_fisyr,
                                record.DPSC_cur_amount,
                                record.DPSC_userid,

                            }, transaction);

                            // The sql variable is reused for the second statement, and
                            // IVDT_dep_yrs receives results, the key the insert just returned,
                            // which is what ties the item to its depreciation row.
                            sql = @"UPDATE [INV_DETL] SET 
									IVDT_dep_yrs = @IVDT_dep_yrs
								WHERE 
									IVDT_autoinc_key = @IVDT_autoinc_key";

                            // If no INV_DETL row has this key the update affects 0 rows without
                            // raising an error, and the DEPR_INFO row is still committed.
                            updated = connection.Execute(sql, new
                            {
								IVDT_dep_yrs = results,
                                record.IVDT_autoinc_key

                            }, transaction);

                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                            // Rollback undoes the insert together with the update, so a failure in
                            // the second statement leaves no DEPR_INFO row from this call behind.
                            transaction.Rollback();
                            throw;
                        }

                        // Commit sits after the try, so it runs only when both statements
                        // succeeded; an exception skips it and the using block disposes the
                        // rolled-back transaction.
                        transaction.Commit();
                    }
                }
                return results;
            }
            catch (Exception ex)
            {
                // The outer catch also covers opening the connection, so a connection failure is
                // written to the console and rethrown the same way as a SQL error.
                Console.WriteLine(ex.Message);
                throw;
            }
        }
        /// <summary>
        /// Inserts an equipment code and description and returns INEQ_autoinc_key. Unlike
        /// buildings, rooms and sites, INV_DETL keeps only the key for equipment, not a copy of its
        /// code.
        /// </summary>
        public int AddEquipment(Data.Models.InventoryEquipmentModel model)
        {
            try
            {
                string sql = @"INSERT INTO [INV_EQUIPMENT] 
				(
					INEQ_code,
					INEQ_descr
				)
				OUTPUT 
					Inserted.INEQ_autoinc_key
				VALUES (
					@INEQ_code,
					@INEQ_descr
				)";

                using (var connection = new SqlConnection(DataAccess.ConnectionString))
                {
                    try
                    {
                        return connection.ExecuteScalar<int>(sql, new
                        {
                            model.INEQ_code,
                            model.INEQ_descr,
                        });
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts an ownership code and returns IOWN_autoinc_key; items refer to it only through
        /// IOWN_AUTOINC_KEY, which DeleteOwnership resets to 0.
        /// </summary>
        public int AddOwnership(Data.Models.InventoryOwnershipModel model)
        {
            try
            {
                string sql = @"INSERT INTO [INV_OWNERSHIP] 
				(
					IOWN_code,
					IOWN_descr
				)
				OUTPUT 
					Inserted.IOWN_autoinc_key
				VALUES (
					@IOWN_code,
					@IOWN_descr
				)";

                using (var connection = new SqlConnection(DataAccess.ConnectionString))
                {
                    try
                    {
                        return connection.ExecuteScalar<int>(sql, new
                        {
                            model.IOWN_code,
                            model.IOWN_descr,
                        });
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts a PID entry with its program and three description texts and returns
        /// INPD_autoinc_key. GetInventoryPids orders these by program then code, and
        /// GetInventoryItems joins them to items through INPD_AUTOINC_KEY.
        /// </summary>
        public int AddPid(Data.Models.InventoryPidModel model)
        {
            try
            {
                string sql = @"INSERT INTO [INV_PIDNO] 
				(
					INPD_code,
					INPD_prog,
					INPD_descr,
					INPD_pid_descr,
					INPD_prog_descr
				)
				OUTPUT 
					Inserted.INPD_autoinc_key
				VALUES (
					@INPD_code,
					@INPD_prog,
					@INPD_descr,
					@INPD_pid_descr,
					@INPD_prog_descr
				)";

                using (var connection = new SqlConnection(DataAccess.ConnectionString))
                {
                    try
                    {
                        return connection.ExecuteScalar<int>(sql, new
                        {
                            model.INPD_code,
                            model.INPD_prog,
                            model.INPD_descr,
                            model.INPD_pid_descr,
                            model.INPD_prog_descr,
                        });
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts a room code and returns INRM_autoinc_key. Items store both this key and a copy
        /// of the code in IVDT_room; UpdateRoom rewrites that copy and DeleteRoom clears it.
        /// </summary>
        public int AddRoom(Data.Models.InventoryRoomModel model)
        {
            try
            {
                string sql = @"INSERT INTO [INV_ROOMS] 
				(
					INRM_code,
					INRM_descr
				)
				OUTPUT 
					Inserted.INRM_autoinc_key
				VALUES (
					@INRM_code,
					@INRM_descr
				)";

                using (var connection = new SqlConnection(DataAccess.ConnectionString))
                {
                    try
                    {
                        return connection.ExecuteScalar<int>(sql, new
                        {
                            model.INRM_code,
                            model.INRM_descr,
                        });
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts a settings row into INV_SYSTEM inside a transaction and returns its
        /// ISYS_autoinc_key. Nothing checks for an existing row, while the reader and updater work
        /// on the table as a whole: GetInventorySettings returns the first row it gets and
        /// UpdateSettings writes every row with a positive key.
        /// </summary>
        public int AddSettings(Data.Models.InventorySettingsModel record)
        {
            int results = 0;
            string sql =
				  
				 @"INSERT INTO [INV_SYSTEM] 
				(
					ISYS_ENABLED,
					ISYS_PID_SW,
					ISYS_REQ_SW,
					ISYS_GASB,
					ISYS_MINIMUM_SW,
					ISYS_MINIMUM,
					ISYS_AUTOMATIC_SW,
					ISYS_ACTIVE_SW,
					ISYS_OBJECT_SW,
					ISYS_OBJECT_1A,
					ISYS_OBJECT_1B
				)
				OUTPUT 
					Inserted.ISYS_autoinc_key
				VALUES
				(
					@ISYS_ENABLED,
					@ISYS_PID_SW,
					@ISYS_REQ_SW,
					@ISYS_GASB,
					@ISYS_MINIMUM_SW,
					@ISYS_MINIMUM,
					@ISYS_AUTOMATIC_SW,
					@ISYS_ACTIVE_SW,
					@ISYS_OBJECT_SW,
					@ISYS_OBJECT_1A,
					@ISYS_OBJECT_1B
				)";

            // This method has no outer try, so a failure to open the connection propagates without
            // being written to the console, unlike AddDepreciation.
            using (var connection = new SqlConnection(DataAccess.ConnectionString))
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                {
                    try
                    {
                        // ISYS_UPDATE and ISYS_DATETIME, which GetInventorySettings reads, are not
                        // part of this insert, so their values come from the table itself.
                        results = connection.ExecuteScalar<int>(sql, new
                        {
                            record.ISYS_ENABLED,
                            record.ISYS_PID_SW,
                            record.ISYS_REQ_SW,
                            record.ISYS_GASB,
                            record.ISYS_MINIMUM_SW,
                            record.ISYS_MINIMUM,
                            record.ISYS_AUTOMATIC_SW,
                            record.ISYS_ACTIVE_SW,
                            record.ISYS_OBJECT_SW,
                            record.ISYS_OBJECT_1A,
                            record.ISYS_OBJECT_1B,
                        }, transaction);

                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                        transaction.Rollback();
                        throw;
                    }

                    transaction.Commit();
                }
            }
            return results;
        }
        /// <summary>
        /// Inserts a site code and returns ISIT_autoinc_key. Items copy a site's code into
        /// IVDT_warehouse, which UpdateSite rewrites and DeleteSite clears.
        /// </summary>
        public int AddSite(Data.Models.InventorySiteModel model)
        {
            try
            {
                string sql = @"INSERT INTO [INV_SITES] 
				(
					ISIT_code,
					ISIT_descr
				)
				OUTPUT 
					Inserted.ISIT_autoinc_key
				VALUES (
					@ISIT_code,
					@ISIT_descr
				)";

                using (var connection = new SqlConnection(DataAccess.ConnectionString))
                {
                    try
                    {
                        return connection.ExecuteScalar<int>(sql, new
                        {
                            model.ISIT_code,
                            model.ISIT_descr,
                        });
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Creates an inventory item in two steps: an INV_INFO2 header row first, whose OUTPUT key
        /// becomes INV_AUTOINC_KEY of the INV_DETL row inserted second. Returns the new
        /// IVDT_AUTOINC_KEY, not the header key. The two inserts use separate connections and no
        /// shared transaction, so if the second throws, the header row from the first remains in
        /// INV_INFO2 and the exception reaches the caller.
        /// </summary>
        public int InsertInventory(Data.Models.InventoryModel record)
        {
            int inv_autoinc_key = 0;
            int ret = 0;
            string sql = "";

            try
            {

                // Header values come from the model's INV_INFO2_-prefixed properties, which keeps
                // them apart from detail columns of the same name such as PODT_AUTOINC_KEY and
                // CHKS_AUTOINC_KEY; the Get queries alias header columns with the same prefix.
                sql = @"INSERT INTO [INV_INFO2] (   
					 INV_QTY
					,INV_AMOUNT
					,PODT_AUTOINC_KEY
					,ACTR_AUTOINC_KEY
					,ACTR_ID_NUM
					,VEND_ID_NUM
					,CHKS_AUTOINC_KEY
					,INV_USERID
				)
				OUTPUT 
					Inserted.INV_AUTOINC_KEY
				VALUES 
				(
					 @INV_QTY
					,@INV_AMOUNT
					,@PODT_AUTOINC_KEY
					,@ACTR_AUTOINC_KEY
					,@ACTR_ID_NUM
					,@VEND_ID_NUM
					,@CHKS_AUTOINC_KEY
					,@INV_USERID
				)";


                using (var connection = new SqlConnection(DataAccess.ConnectionString))
                {
                    // Explicit member names map each INV_INFO2_ property to the plain @ parameter
                    // the SQL expects; without them Dapper would look for parameters named after
                    // the properties.
                    inv_autoinc_key = connection.ExecuteScalar<int>(sql, new
                    {
                        INV_QTY = record.INV_INFO2_INV_QTY,
                        INV_AMOUNT = record.INV_INFO2_INV_AMOUNT,
                        PODT_AUTOINC_KEY = record.INV_INFO2_PODT_autoinc_key,
                        ACTR_AUTOINC_KEY = record.INV_INFO2_ACTR_autoinc_key,
                        ACTR_ID_NUM = record.INV_INFO2_ACTR_id_num,
                        VEND_ID_NUM = record.INV_INFO2_VEND_id_num,
                        CHKS_AUTOINC_KEY = record.INV_INFO2_CHKS_autoinc_key,
                        INV_USERID = record.INV_INFO2_INV_USERID,
                    });
                }

            }
            catch (Exception ex)
            {
                // The exception is rethrown here, so when the header insert fails the detail
                // insert below is never attempted.
                Console.WriteLine(ex.Message);
                throw;
            }

            try
            {
                // IVDT_STATUS_DATE is commented out in both the column list and the value list, so
                // this insert does not set it; UpdateInventory is the method here that writes it.
                sql = @"INSERT INTO [INV_DETL] (   
					 INV_AUTOINC_KEY
					,IVDT_INV_NUM
					,PODT_AUTOINC_KEY
					,INPD_AUTOINC_KEY
					,IVDT_STATUS
					,IVDT_MFGR
					,IVDT_MAKE
					,IVDT_MODEL
					,IVDT_SERIAL_NUM
					,IVDT_WAREHOUSE
					,IVDT_BLDG
					,IVDT_ROOM
					,IVDT_DESCR
					,IVDT_RCVD_DATE
					,IVDT_PURCHASED_DATE
					,IVDT_WARRANTY_DAYS
					,IVDT_PACKING_NUM
					,IVDT_PIECES
					,IVDT_UNITP
					,IVDT_DEP_YRS
					,IVDT_STATE_CODE
					,IVDT_FIXED_PERPETUAL
					,IVDT_ASSET_TYPE
					,IVDT_MAINT_SW
					,IVDT_MAINT_FROM
					,IVDT_MAINT_TO
					,IVDT_MAINT_VEND_ID_NUM
					,IVDT_AUTO_MANUAL_ENTRY
					,IVDT_SOFTWARE_ENABLED
					,IVDT_SOFTWARE_KEY
					,IVDT_SOFTWARE_VER
					,IVDT_SOFTWARE_SP
					,IVDT_SOFTWARE_WEBSITE
					,IVDT_SOFTWARE_UPGRADE
					,IVDT_SOFTWARE_TRIAL
					,IVDT_DELETED_DATE
					,IVDT_USERID
					,IVDT_TRANS_DATE
					,IVDT_IPADDRESS
					,INEQ_AUTOINC_KEY
					,INRM_AUTOINC_KEY
					,INBG_AUTOINC_KEY
					,isit_autoinc_key
					,chks_autoinc_key
					,ivdt_encnum
					,ivdt_warnum
					,ivdt_actr_id_num
					,ivdt_vendorname
					,IVDT_COMMENTS
					,IOWN_AUTOINC_KEY
					,IVDT_MAINT_VENDORNAME
					--,IVDT_STATUS_DATE
				)
				OUTPUT 
					Inserted.IVDT_AUTOINC_KEY
				VALUES 
				(
					 @INV_AUTOINC_KEY
					,@IVDT_INV_NUM
					,@PODT_AUTOINC_KEY
					,@INPD_AUTOINC_KEY
					,@IVDT_STATUS
					,@IVDT_MFGR
					,@IVDT_MAKE
					,@IVDT_MODEL
					,@IVDT_SERIAL_NUM
					,@IVDT_WAREHOUSE
					,@IVDT_BLDG
					,@IVDT_ROOM
					,@IVDT_DESCR
					,@IVDT_RCVD_DATE
					,@IVDT_PURCHASED_DATE
					,@IVDT_WARRANTY_DAYS
					,@IVDT_PACKING_NUM
					,@IVDT_PIECES
					,@IVDT_UNITP
					,@IVDT_DEP_YRS
					,@IVDT_STATE_CODE
					,@IVDT_FIXED_PERPETUAL
					,@IVDT_ASSET_TYPE
					,@IVDT_MAINT_SW
					,@IVDT_MAINT_FROM
					,@IVDT_MAINT_TO
					,@IVDT_MAINT_VEND_ID_NUM
					,@IVDT_AUTO_MANUAL_ENTRY
					,@IVDT_SOFTWARE_ENABLED
					,@IVDT_SOFTWARE_KEY
					,@IVDT_SOFTWARE_VER
					,@IVDT_SOFTWARE_SP
					,@IVDT_SOFTWARE_WEBSITE
					,@IVDT_SOFTWARE_UPGRADE
					,@IVDT_SOFTWARE_TRIAL
					,@IVDT_DELETED_DATE
					,@IVDT_USERID
					,@IVDT_TRANS_DATE
					,@IVDT_IPADDRESS
					,@INEQ_AUTOINC_KEY
					,@INRM_AUTOINC_KEY
					,@INBG_AUTOINC_KEY
					,@isit_autoinc_key
					,@chks_autoinc_key
					,@ivdt_encnum
					,@ivdt_warnum
					,@ivdt_actr_id_num
					,@ivdt_vendorname
					,@IVDT_COMMENTS
					,@IOWN_AUTOINC_KEY
					,@IVDT_MAINT_VENDORNAME
					--,@IVDT_STATUS_DATE
				)";

                using (var connection = new SqlConnection(DataAccess.ConnectionString))
                {
                    // INV_AUTOINC_KEY comes from the header insert above, not from the record,
                    // while every other value, including IVDT_DEP_YRS that AddDepreciation later
                    // overwrites with the depreciation key, is taken from the record as given.
                    ret = connection.ExecuteScalar<int>(sql, new
                    {
                        INV_AUTOINC_KEY = inv_autoinc_key,
                        record.IVDT_INV_NUM,
                        record.PODT_AUTOINC_KEY,
                        record.INPD_AUTOINC_KEY,
                        record.IVDT_STATUS,
                        record.IVDT_MFGR,
                        record.IVDT_MAKE,
                        record.IVDT_MODEL,
                        record.IVDT_SERIAL_NUM,
                        record.IVDT_WAREHOUSE,
                        record.IVDT_BLDG,
                        record.IVDT_ROOM,
                        record.IVDT_DESCR,
                        record.IVDT_RCVD_DATE,
                        record.IVDT_PURCHASED_DATE,
                        record.IVDT_WARRANTY_DAYS,
                        record.IVDT_PACKING_NUM,
                        record.IVDT_PIECES,
                        record.IVDT_UNITP,
                        record.IVDT_DEP_YRS,
                        record.IVDT_STATE_CODE,
                        record.IVDT_FIXED_PERPETUAL,
                        record.IVDT_ASSET_TYPE,
                        record.IVDT_MAINT_SW,
                        record.IVDT_MAINT_FROM,
                        record.IVDT_MAINT_TO,
                        record.IVDT_MAINT_VEND_ID_NUM,
                        record.IVDT_AUTO_MANUAL_ENTRY,
                        record.IVDT_SOFTWARE_ENABLED,
                        record.IVDT_SOFTWARE_KEY,
                        record.IVDT_SOFTWARE_VER,
                        record.IVDT_SOFTWARE_SP,
                        record.IVDT_SOFTWARE_WEBSITE,
                        record.IVDT_SOFTWARE_UPGRADE,
                        record.IVDT_SOFTWARE_TRIAL,
                        record.IVDT_DELETED_DATE,
                        record.IVDT_USERID,
                        record.IVDT_TRANS_DATE,
                        record.IVDT_IPADDRESS,
                        record.INEQ_AUTOINC_KEY,
                        record.INRM_AUTOINC_KEY,
                        record.INBG_AUTOINC_KEY,
                        record.isit_autoinc_key,
                        record.chks_autoinc_key,
                        record.ivdt_encnum,
                        record.ivdt_warnum,
                        record.ivdt_actr_id_num,
                        record.ivdt_vendorname,
                        record.IVDT_COMMENTS,
                        record.IOWN_AUTOINC_KEY,
                        record.IVDT_MAINT_VENDORNAME,
                    });
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }

            return ret;
        }
        /// <summary>
        /// Deletes an asset type and, in the same transaction, sets IVDT_asset_type to 0 on every
        /// item that used it, so items hold 0 rather than a key with no row. results is overwritten
        /// by the second statement, so the value returned is the number of items reset: deleting
        /// asset 5 used by three items returns 3, and deleting an asset no item uses returns 0 even
        /// though its row was removed.
        /// </summary>
        public int DeleteAsset(int id)
        {
            int results = 0;
            string detailSql = @"
				DELETE 
					FROM [Inv_Asset_Types]
				WHERE 
					INAS_autoinc_key = @INAS_autoinc_key";

            // IVDT_asset_type holds the INAS key, which is why it is compared with the same id the
            // delete uses.
            string inventorySql = @"
				UPDATE 
					[Inv_Detl]
				SET 
					IVDT_asset_type = 0
				WHERE 
					IVDT_asset_type = @IVDT_asset_type";

            using (var connection = new SqlConnection(DataAccess.ConnectionString))
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                {
                    try
                    {
                        // Both statements share one transaction, so the lookup row and the item
                        // references change together or not at all; the same holds in every Delete
                        // method below.
                        results = connection.Execute(detailSql, new { @INAS_autoinc_key = id }, transaction);
                        results = connection.Execute(inventorySql, new { @IVDT_asset_type = id }, transaction);

                    }
                    catch (Exception)
                    {
                        transaction.Rollback();
                        throw;
                    }

                    transaction.Commit();
                }
            }
            return results;
        }
        /// <summary>
        /// Deletes a building and clears both forms of reference on its items: INBG_autoinc_key
        /// becomes 0 and the copied code in IVDT_bldg becomes an empty string. As in DeleteAsset,
        /// the result is the number of items updated, not whether the building row was deleted.
        /// </summary>
        public int DeleteBuilding(int id)
        {
            int results = 0;
            string detailSql = @"
				DELETE 
					FROM [Inv_Bldg]
				WHERE 
					INBG_autoinc_key = @INBG_autoinc_key";

            // Items are matched by key only, so an item whose IVDT_bldg text equals the building's
            // code but whose INBG_autoinc_key differs keeps its text.
            string inventorySql = @"
				UPDATE 
					[Inv_Detl]
				SET 
					INBG_autoinc_key = 0,
					IVDT_bldg = ''
				WHERE 
					INBG_autoinc_key = @INBG_autoinc_key";

            using (var connection = new SqlConnection(DataAccess.ConnectionString))
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                {
                    try
                    {
                        results = connection.Execute(detailSql, new { @INBG_autoinc_key = id }, transaction);
                        results = connection.Execute(inventorySql, new { @INBG_autoinc_key = id }, transaction);

                    }
                    catch (Exception)
                    {
                        transaction.Rollback();
                        throw;
                    }

                    transaction.Commit();
                }
            }
            return results;
        }
        /// <summary>
        /// Deletes one DEPR_INFO row and sets IVDT_dep_yrs back to 0 on its item in one
        /// transaction, undoing the link AddDepreciation made. Returns the number of DEPR_INFO rows
        /// deleted, so 0 means no row had record.Id as its key; the item is reset in that case too.
        /// </summary>
        public int DeleteDepreciation(Data.Models.DepreciationModel record)
        {
            int deleted = 0;
            int updated = 0;
            string sql = "";
            try
            {
                // record.Id is taken as the DEPR_INFO key and record.IVDT_autoinc_key as the item
                // key; neither is looked up, so the caller must set both.
                sql = "DELETE [DEPR_INFO] WHERE DPSC_autoinc_key = @DPSC_autoinc_key";

                using (var connection = new SqlConnection(DataAccess.ConnectionString))
                {
                    connection.Open();
                    using (var transaction = connection.BeginTransaction())
                    {
                        try
                        {
                            deleted = connection.Execute(sql, new
                            {
                                @DPSC_autoinc_key = record.Id,

                            }, transaction);

                            // The item is chosen by record.IVDT_autoinc_key alone; the statement
                            // does not compare its IVDT_dep_yrs with the key just deleted.
                            sql = @"UPDATE [INV_DETL] SET 
									IVDT_dep_yrs = 0
								WHERE 
									IVDT_autoinc_key = @IVDT_autoinc_key";

                            updated = connection.Execute(sql, new
                            {
								@IVDT_autoinc_key = record.IVDT_autoinc_key
                            }, transaction);

                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                            transaction.Rollback();
                            throw;
                        }

                        transaction.Commit();
                    }
                }
                return deleted;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
        }
        /// <summary>
        /// Deletes an equipment entry and sets INEQ_autoinc_key to 0 on the items that used it.
        /// Items carry no copied equipment code, so only the key is reset; the count returned is
        /// the number of items changed.
        /// </summary>
        public int DeleteEquipment(int id)
        {
            int results = 0;
            string detailSql = @"
				DELETE 
					FROM [Inv_Equipment]
				WHERE 
					INEQ_autoinc_key = @INEQ_autoinc_key";

            string inventorySql = @"
				UPDATE 
					[Inv_Detl]
				SET 
					INEQ_autoinc_key = 0
				WHERE 
					INEQ_autoinc_key = @INEQ_autoinc_key";

            using (var connection = new SqlConnection(DataAccess.ConnectionString))
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                {
                    try
                    {
                        results = connection.Execute(detailSql, new { @INEQ_autoinc_key = id }, transaction);
                        results = connection.Execute(inventorySql, new { @INEQ_autoinc_key = id }, transaction);

                    }
                    catch (Exception)
                    {
                        transaction.Rollback();
                        throw;
                    }

                    transaction.Commit();
                }
            }
            return results;
        }
        /// <summary>
        /// Removes an item and what points at it, in one transaction: its DEPR_INFO row when
        /// IVDT_DEP_YRS is above 0, the link on its PURC_DETL row when PODT_AUTOINC_KEY is above 0,
        /// then the INV_DETL row, and finally an INV_TRANSACTIONS row recording passId as
        /// EMPL_autoinc_key with the item's key, number and description. All these values come from
        /// record, not from the database, so the caller's copy must be current.
        /// </summary>
        public int DeleteInventory(Data.Models.InventoryModel record, int passId)
        {
            // IVDT_DEP_YRS holds the DEPR_INFO key written by AddDepreciation, so it is used
            // directly as DPSC_autoinc_key below.
            int deprId = record.IVDT_DEP_YRS;
            int purcId = record.PODT_AUTOINC_KEY;
            int results = 0;
            string sql = "";

            using (var connection = new SqlConnection(DataAccess.ConnectionString))
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                {

                    try
                    {
                        // A key of 0 means no link; with IVDT_DEP_YRS = 0 and PODT_AUTOINC_KEY = 0
                        // only the INV_DETL delete and the INV_TRANSACTIONS insert run.
                        if (deprId > 0)
                        {
                            sql = "DELETE [DEPR_INFO] WHERE DPSC_autoinc_key = @DPSC_autoinc_key";

                            results = connection.Execute(sql, new { @DPSC_autoinc_key = deprId }, transaction);
                        }

                        if (purcId > 0)
                        {
                            // The purchase line is kept, not deleted: it gets PODT_inv_type 'N'
                            // and INV_autoinc_key 0.
                            sql = "UPDATE [PURC_DETL] SET PODT_inv_type = 'N', INV_autoinc_key = 0 WHERE PODT_autoinc_key = @PODT_autoinc_key";

                            results += connection.Execute(sql, new { @PODT_autoinc_key = purcId }, transaction);

                        }

                        sql = "DELETE [INV_DETL] WHERE IVDT_autoinc_key = @IVDT_autoinc_key";

                        // Row counts are summed: when each of the four statements reports one row
                        // the method returns 4, and with neither link present it returns 2.
                        results += connection.Execute(sql, new { @IVDT_autoinc_key = record.IVDT_AUTOINC_KEY }, transaction);

                        // The transaction row is written after the delete but inside the same
                        // transaction, so it exists only if the delete commits; its number and
                        // description come from record because the INV_DETL row is already gone.
                        sql = @"INSERT INTO [INV_TRANSACTIONS] 
					(
						EMPL_autoinc_key,
						IVDT_autoinc_key,
						IVDT_inv_num,
						IVDT_descr
					)
					OUTPUT 
						Inserted.ITRX_autoinc_key
					VALUES (
						@EMPL_autoinc_key,
						@IVDT_autoinc_key,
						@IVDT_inv_num,
						@IVDT_descr
					)";

                        // Execute rather than ExecuteScalar is used, so the ITRX_autoinc_key
                        // produced by OUTPUT is dropped and only the affected-row count is added
                        // to results.
                        results += connection.Execute(sql, new
                        {
                            EMPL_autoinc_key = passId,
                            IVDT_autoinc_key = record.IVDT_AUTOINC_KEY,
                            IVDT_inv_num = record.IVDT_INV_NUM,
                            IVDT_descr = record.IVDT_DESCR
                        }, transaction);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                        // Rollback restores the depreciation row, the purchase link and the item
                        // together, so a failure at any step leaves all of them as they were.
                        transaction.Rollback();
                        throw;
                    }

                    transaction.Commit();
                }
            }
            return results;
        }
        /// <summary>
        /// Deletes an ownership entry and resets IOWN_autoinc_key to 0 on its items, returning the
        /// number of items reset rather than the number of ownership rows deleted.
        /// </summary>
        public int DeleteOwnership(int id)
        {
            int results = 0;
            string detailSql = @"
				DELETE 
					FROM [Inv_Ownership]
				WHERE 
					IOWN_autoinc_key = @IOWN_autoinc_key";

            string inventorySql = @"
				UPDATE 
					[Inv_Detl]
				SET 
					IOWN_autoinc_key = 0
				WHERE 
					IOWN_autoinc_key = @IOWN_autoinc_key";

            using (var connection = new SqlConnection(DataAccess.ConnectionString))
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                {
                    try
                    {
                        results = connection.Execute(detailSql, new { @IOWN_autoinc_key = id }, transaction);
                        results = connection.Execute(inventorySql, new { @IOWN_autoinc_key = id }, transaction);

                    }
                    catch (Exception)
                    {
                        transaction.Rollback();
                        throw;
                    }

                    transaction.Commit();
                }
            }
            return results;
        }
        /// <summary>
        /// Deletes a PID entry and resets INPD_autoinc_key to 0 on its items in the same
        /// transaction; the value returned counts those items.
        /// </summary>
        public int DeletePid(int id)
        {
            int results = 0;
            string detailSql = @"
				DELETE 
					FROM [Inv_PidNo]
				WHERE 
					INPD_autoinc_key = @INPD_autoinc_key";

            string inventorySql = @"
				UPDATE 
					[Inv_Detl]
				SET 
					INPD_autoinc_key = 0
				WHERE 
					INPD_autoinc_key = @INPD_autoinc_key";

            using (var connection = new SqlConnection(DataAccess.ConnectionString))
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                {
                    try
                    {
                        results = connection.Execute(detailSql, new { @INPD_autoinc_key = id }, transaction);
                        results = connection.Execute(inventorySql, new { @INPD_autoinc_key = id }, transaction);

                    }
                    catch (Exception)
                    {
                        transaction.Rollback();
                        throw;
                    }

                    transaction.Commit();
                }
            }
            return results;
        }
        /// <summary>
        /// Deletes a room, then sets INRM_autoinc_key to 0 and IVDT_room to an empty string on its
        /// items, clearing the copy UpdateRoom writes there. Returns the number of items changed.
        /// </summary>
        public int DeleteRoom(int id)
        {
            int results = 0;
            string detailSql = @"
				DELETE 
					FROM [Inv_Rooms]
				WHERE 
					INRM_autoinc_key = @INRM_autoinc_key";

            string inventorySql = @"
				UPDATE 
					[Inv_Detl]
				SET 
					INRM_autoinc_key = 0,
					IVDT_room = ''
				WHERE 
					INRM_autoinc_key = @INRM_autoinc_key";

            using (var connection = new SqlConnection(DataAccess.ConnectionString))
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                {
                    try
                    {
                        results = connection.Execute(detailSql, new { @INRM_autoinc_key = id }, transaction);
                        results = connection.Execute(inventorySql, new { @INRM_autoinc_key = id }, transaction);

                    }
                    catch (Exception)
                    {
                        transaction.Rollback();
                        throw;
                    }

                    transaction.Commit();
                }
            }
            return results;
        }
        /// <summary>
        /// Deletes a site, then sets ISIT_autoinc_key to 0 and clears IVDT_warehouse, the column
        /// UpdateSite fills with the site code. Returns the number of items changed.
        /// </summary>
        public int DeleteSite(int id)
        {
            int results = 0;
            string detailSql = @"
				DELETE 
					FROM [Inv_Sites]
				WHERE 
					ISIT_autoinc_key = @ISIT_autoinc_key";

            string inventorySql = @"
				UPDATE 
					[Inv_Detl]
				SET 
					ISIT_autoinc_key = 0,
					IVDT_warehouse = ''
				WHERE 
					ISIT_autoinc_key = @ISIT_autoinc_key";

            using (var connection = new SqlConnection(DataAccess.ConnectionString))
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                {
                    try
                    {
                        results = connection.Execute(detailSql, new { @ISIT_autoinc_key = id }, transaction);
                        results = connection.Execute(inventorySql, new { @ISIT_autoinc_key = id }, transaction);

                    }
                    catch (Exception)
                    {
                        transaction.Rollback();
                        throw;
                    }

                    transaction.Commit();
                }
            }
            return results;
        }
        /// <summary>
        /// Returns the first barcode, in INBC_BARCODE order, whose text contains number anywhere,
        /// or null when none matches or the query fails. Because the match is on a substring,
        /// searching for "123" returns "0123" ahead of an exact "123", since "0123" sorts first. A
        /// null number becomes an empty string, and LIKE '%%' matches every non-null barcode.
        /// </summary>
        public Data.Models.BarcodeModel GetBarcode(string number)
        {
            string sql = @"Select 
			   [INBC_AUTOINC_KEY]
			  ,[IVDT_AUTOINC_KEY]
			  ,[INBC_BARCODE]
			  ,[INBC_ERROR_CODE]
			  ,[INBC_SCANDATETIME]
			  ,[INBC_LASTDATETIME]
			  ,[INBC_USERID]
			From 
				[dbo].[INV_BARCODES]
			Where
				[INBC_BARCODE] LIKE '%' + @INBC_BARCODE + '%'
			Order By 
				[INBC_BARCODE]";

            try
            {
                using (var connection = new SqlConnection(DataAccess.ConnectionString))
                {
                    // number is passed as a parameter rather than pasted into the SQL text, but
                    // LIKE characters such as % and _ inside it still act as wildcards.
                    return connection.QueryFirstOrDefault<Data.Models.BarcodeModel>(sql, new { INBC_BARCODE = number ?? "" });
                }
            }
            catch (Exception)
            {
                // Any exception, including a failed connection, becomes null, so a caller cannot
                // tell a barcode that does not exist from an error.
                return null;
            }
        }
        /// <summary>
        /// Returns the barcode rows scanned on the days from scanFrom through scanTo, ordered by
        /// INBC_BARCODE, or null on any failure. Callers must check for null as well as for an
        /// empty list.
        /// </summary>
        public IEnumerable<Data.Models.BarcodeModel> GetBarcodes(DateTime scanFrom, DateTime scanTo)
        {
            // Both sides are cast to date, which drops the time of day: a scan late in the evening
            // of the scanTo day is included, and passing the same day for both bounds returns that
            // whole day. Unlike GetBarcode, the key is returned under the name Id.
            string sql = @"Select 
			   COALESCE([INBC_AUTOINC_KEY], 0) AS Id
			  ,[IVDT_AUTOINC_KEY]
			  ,[INBC_BARCODE]
			  ,[INBC_ERROR_CODE]
			  ,[INBC_SCANDATETIME]
			  ,[INBC_LASTDATETIME]
			  ,[INBC_USERID]
			From 
				[dbo].[INV_BARCODES]
			Where 
				Cast([INBC_SCANDATETIME] As Date) Between Cast(@ScanFrom As Date) And Cast(@ScanTo As Date)
			Order By 
				[INBC_BARCODE]";

            try
            {
                using (var connection = new SqlConnection(DataAccess.ConnectionString))
                {
                    // buffered: true makes Dapper read every row into a list before the using
                    // block closes the connection; an unbuffered sequence enumerated after return
                    // would find the connection already closed.
                    return connection.Query<Data.Models.BarcodeModel>(sql, new { ScanFrom = scanFrom, ScanTo = scanTo }, buffered: true);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns every DEPR_INFO row ordered by DPSC_autoinc_key, or null on any error, so
        /// callers must check for null before enumerating.
        /// </summary>
        public IEnumerable<Data.Models.DepreciationModel> GetDepreciation()
        {
            string sql = @"SELECT 
					[DPSC_autoinc_key],
					[IVDT_autoinc_key],
					[DPSC_fisyr],
					[DPSC_condition],
					[DPSC_life],
					[DPSC_location],
					[DPSC_method],
					[DPSC_est_cost],
					[DPSC_salvage_value],
					[DPSC_cur_amount],
					[DPSC_descr],
					[DPSC_userid],
					[DPSC_serv_date],
					[DPSC_datetime]
				FROM 
					[dbo].[DEPR_INFO]
				ORDER BY
					DPSC_autoinc_key";

            try
            {
                using (var connection = new SqlConnection(DataAccess.ConnectionString))
                {
                    return connection.Query<Data.Models.DepreciationModel>(sql, buffered: true);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Lists each fiscal year in DEPR_INFO once, newest first, skipping values of 1900 or less
        /// such as 0: stored values 1995, 1998, 1995 and 0 give 1998 then 1995. It has no
        /// try/catch, so unlike the other readers a database error reaches the caller as an
        /// exception.
        /// </summary>
        public IEnumerable<Data.Models.DepreciationYearsModel> GetDepreciableYears()
        {
            string sql = @"SELECT DISTINCT DPSC_fisyr 
				FROM 
					DEPR_INFO 
				WHERE
					DPSC_fisyr > 1900
				ORDER BY 
					DPSC_fisyr DESC";

            using (var connection = new SqlConnection(DataAccess.ConnectionString))
            {
                return connection.Query<Data.Models.DepreciationYearsModel>(sql, buffered: true);
            }
        }
        /// <summary>
        /// Fetches one DEPR_INFO row by the depreciation row's own key: the inventoryId argument is
        /// compared with DPSC_autoinc_key. GetDepreciation(int, bool) is the lookup by item key.
        /// </summary>
        public Data.Models.DepreciationModel GetDepreciationSingle(int inventoryId)
        {
            string sql = @"SELECT 
					[DPSC_autoinc_key],
					[IVDT_autoinc_key],
					[DPSC_fisyr],
					[DPSC_condition],
					[DPSC_life],
					[DPSC_location],
					[DPSC_method],
					[DPSC_est_cost],
					[DPSC_salvage_value],
					[DPSC_cur_amount],
					[DPSC_descr],
					[DPSC_userid],
					[DPSC_serv_date],
					[DPSC_datetime]
				FROM 
					[dbo].[DEPR_INFO]
				WHERE
					DPSC_autoinc_key = @DPSC_autoinc_key";

            try
            {
                using (var connection = new SqlConnection(DataAccess.ConnectionString))
                {
                    // QueryFirstOrDefault gives null when no row matches, and the catch also gives
                    // null, so null stands for both outcomes.
                    return connection.QueryFirstOrDefault<Data.Models.DepreciationModel>(sql, new { @DPSC_autoinc_key = inventoryId });
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Fetches the first DEPR_INFO row whose IVDT_autoinc_key equals inventoryId, or null.
        /// There is no ORDER BY, so for an item with several depreciation rows the row returned is
        /// whichever the server produces first.
        /// </summary>
        public Data.Models.DepreciationModel GetDepreciation(int inventoryId, bool inventory = true)
        {
            string sql = @"SELECT 
					[DPSC_autoinc_key],
					[IVDT_autoinc_key],
					[DPSC_fisyr],
					[DPSC_condition],
					[DPSC_life],
					[DPSC_location],
					[DPSC_method],
					[DPSC_est_cost],
					[DPSC_salvage_value],
					[DPSC_cur_amount],
					[DPSC_descr],
					[DPSC_userid],
					[DPSC_serv_date],
					[DPSC_datetime]
				FROM 
					[dbo].[DEPR_INFO]
				WHERE
					IVDT_autoinc_key = @IVDT_autoinc_key";

            try
            {
                using (var connection = new SqlConnection(DataAccess.ConnectionString))
                {
                    return connection.QueryFirstOrDefault<Data.Models.DepreciationModel>(sql, new { @IVDT_autoinc_key = inventoryId });
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns the IVDT_AUTOINC_KEY of the item whose IVDT_inv_num equals number, or 0 when
        /// there is none or the query fails.
        /// </summary>
        public int GetInventoryId(string number)
        {
            // The RIGHT JOIN to a one-row constant guarantees one result row even when INV_DETL is
            // empty. Its ON condition p.IVDT_AUTOINC_KEY = 0 matches only a row keyed 0, so p's
            // columns are normally NULL and the outer COALESCE falls through to the subquery,
            // whose NULL for an unknown number the inner COALESCE turns into 0. Example: a number
            // stored on the item keyed 318 returns 318; an unknown number returns 0. A row
            // actually keyed 0 would make the result 0.
            string sql = @"
				SELECT COALESCE(p.IVDT_AUTOINC_KEY, COALESCE(
					(
						select IVDT_AUTOINC_KEY
						from INV_DETL
						Where IVDT_inv_num = @IVDT_inv_num
					), 0)) AS Id
				FROM 
					[INV_DETL] p
				RIGHT JOIN
					(SELECT 1 AS Constant) AS Dummy
					ON p.IVDT_AUTOINC_KEY = 0";

            try
            {
                using (var connection = new SqlConnection(DataAccess.ConnectionString))
                {
                    // QuerySingle throws unless exactly one row comes back; the join above keeps
                    // that true, and the catch turns any error into 0, including the one SQL
                    // Server raises when the subquery finds the same number on two items.
                    return connection.QuerySingle<int>(sql, new { @IVDT_inv_num = number });
                }
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Returns all depreciation conditions ordered by DPCO_ORDER, the value AddCondition
        /// stores, with the key aliased to Id; null on error.
        /// </summary>
        public IEnumerable<Data.Models.DepreciationConditionModel> GetConditions()
        {
            string sql = @"Select 
			   COALESCE(DPCO_AUTOINC_KEY, 0) AS Id
			  ,[DPCO_ORDER]
			  ,[DPCO_TYPE]
			From 
				[dbo].[DEPR_CONDITION]
			Order By DPCO_ORDER";

            try
            {
                using (var connection = new SqlConnection(DataAccess.ConnectionString))
                {
                    return connection.Query<Data.Models.DepreciationConditionModel>(sql, buffered: true);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns every INV_DETL row linked to purchase detail purchaseDetailId, not just one,
        /// each joined to its INV_INFO2 header. The LEFT JOIN keeps items that have no matching
        /// header; their INV_INFO2_ properties then come back null or default.
        /// </summary>
        public IEnumerable<Data.Models.InventoryModel> GetInventoryItem(int purchaseDetailId)
        {
            // Header columns are aliased with the INV_INFO2_ prefix so they fill the model's
            // separate header properties, and PODT_AUTOINC_KEY and CHKS_autoinc_key, which exist
            // in both tables, are qualified with d. so the plain properties take the item's own
            // values.
            string sql = @"SELECT 
				n.[INV_AUTOINC_KEY] As INV_INFO2_INV_AUTOINC_KEY,
				n.[INV_QTY] As INV_INFO2_INV_QTY,
				n.[INV_AMOUNT] As INV_INFO2_INV_AMOUNT,
				n.[PODT_AUTOINC_KEY] As INV_INFO2_PODT_autoinc_key,
				n.[ACTR_AUTOINC_KEY] As INV_INFO2_ACTR_autoinc_key,
				n.[ACTR_ID_NUM] As INV_INFO2_ACTR_id_num,
				n.[VEND_ID_NUM] As INV_INFO2_VEND_id_num,
				n.[CHKS_AUTOINC_KEY] As INV_INFO2_CHKS_autoinc_key,
				n.[INV_USERID] As INV_INFO2_INV_USERID,
				[IVDT_AUTOINC_KEY],
				[IVDT_INV_NUM],
				d.[PODT_AUTOINC_KEY],
				[INPD_AUTOINC_KEY],
				[INEQ_AUTOINC_KEY],
				[INRM_AUTOINC_KEY],
				[INBG_AUTOINC_KEY],
				[isit_autoinc_key],
				[IOWN_AUTOINC_KEY],
				[IVDT_ASSET_TYPE],
				d.[CHKS_autoinc_key],
				[IVDT_STATUS],
				[IVDT_MFGR],
				[IVDT_MAKE],
				[IVDT_MODEL],
				[IVDT_SERIAL_NUM],
				[IVDT_WAREHOUSE],
				[IVDT_BLDG],
				[IVDT_ROOM],
				[IVDT_DESCR],
				[IVDT_COMMENTS],
				[IVDT_PURCHASED_DATE],
				[IVDT_RCVD_DATE],
				[IVDT_DELETED_DATE],
				[IVDT_STATUS_DATE],
				[IVDT_TRANS_DATE],
				[IVDT_DATETIME],
				[IVDT_WARRANTY_DAYS],
				[IVDT_PACKING_NUM],
				[IVDT_PIECES],
				[IVDT_UNITP],
				[IVDT_DEP_YRS],
				[IVDT_STATE_CODE],
				[IVDT_FIXED_PERPETUAL],
				[IVDT_MAINT_SW],
				[IVDT_MAINT_FROM],
				[IVDT_MAINT_TO],
				[IVDT_MAINT_VEND_ID_NUM],
				[IVDT_MAINT_VENDORNAME],
				[IVDT_AUTO_MANUAL_ENTRY],
				[IVDT_SOFTWARE_ENABLED],
				[IVDT_SOFTWARE_KEY],
				[IVDT_SOFTWARE_VER],
				[IVDT_SOFTWARE_SP],
				[IVDT_SOFTWARE_WEBSITE],
				[IVDT_SOFTWARE_UPGRADE],
				[IVDT_SOFTWARE_TRIAL],
				[IVDT_IPADDRESS],
				[ivdt_encnum],
				[ivdt_warnum],
				[ivdt_actr_id_num],
				[ivdt_vendorname],
				[IVDT_USERID]
			FROM 
				[dbo].[INV_DETL] d
			LEFT JOIN 
				[INV_INFO2] n ON n.INV_AUTOINC_KEY = d.INV_AUTOINC_KEY
			WHERE
				d.[PODT_AUTOINC_KEY] = @PODT_AUTOINC_KEY";

            try
            {
                using (var connection = new SqlConnection(DataAccess.ConnectionString))
                {
                    return connection.Query<Data.Models.InventoryModel>(sql, new { @PODT_AUTOINC_KEY = purchaseDetailId }, buffered: true);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns every item ordered by IVDT_INV_NUM, joined to its depreciation row, PID entry
        /// and INV_INFO2 header, with DPSC_AUTOINC_KEY, the INPD_ description columns and
        /// INV_DATETIME added to what GetInventoryItem returns. Because DEPR_INFO is LEFT JOINed on
        /// the item key, an item with two depreciation rows appears twice and an item with none
        /// gets a null DPSC_AUTOINC_KEY.
        /// </summary>
        public IEnumerable<Data.Models.InventoryModel> GetInventoryItems()
        {
            string sql = @"Select 
					n.[INV_AUTOINC_KEY] As INV_INFO2_INV_AUTOINC_KEY,
					n.[INV_QTY] As INV_INFO2_INV_QTY,
					n.[INV_AMOUNT] As INV_INFO2_INV_AMOUNT,
					n.[PODT_AUTOINC_KEY] As INV_INFO2_PODT_autoinc_key,
					n.[ACTR_AUTOINC_KEY] As INV_INFO2_ACTR_autoinc_key,
					n.[ACTR_ID_NUM] As INV_INFO2_ACTR_id_num,
					n.[VEND_ID_NUM] As INV_INFO2_VEND_id_num,
					n.[CHKS_AUTOINC_KEY] As INV_INFO2_CHKS_autoinc_key,
					n.[INV_USERID] As INV_INFO2_INV_USERID,				
					n.[INV_DATETIME],

					h.[INV_AUTOINC_KEY],
					h.[IVDT_STATUS],
					h.[IVDT_AUTOINC_KEY], 
					h.[IVDT_INV_NUM], 
					h.[PODT_AUTOINC_KEY], 				

					h.[IVDT_ASSET_TYPE],
					h.[IVDT_DEP_YRS],
					d.[DPSC_AUTOINC_KEY],
					h.[INEQ_AUTOINC_KEY],
					h.[INPD_AUTOINC_KEY],
					h.[INBG_AUTOINC_KEY],
					h.[IOWN_AUTOINC_KEY],
					h.[INRM_AUTOINC_KEY],
					h.[ISIT_autoinc_key],
					h.[CHKS_autoinc_key],		

					h.[IVDT_MFGR],
					h.[IVDT_MAKE],
					h.[IVDT_MODEL],
					h.[IVDT_SERIAL_NUM],
					h.[IVDT_WAREHOUSE],
					h.[IVDT_BLDG],
					h.[IVDT_ROOM],
					h.[IVDT_DESCR],
					h.[IVDT_COMMENTS],

					h.[IVDT_PURCHASED_DATE],
					h.[IVDT_RCVD_DATE],
					h.[IVDT_DELETED_DATE],
					h.[IVDT_STATUS_DATE],
					h.[IVDT_TRANS_DATE],
					h.[IVDT_DATETIME],

					h.[IVDT_WARRANTY_DAYS],
					h.[IVDT_PACKING_NUM],
					h.[IVDT_PIECES],
					h.[IVDT_UNITP],
					h.[IVDT_DEP_YRS],
					h.[IVDT_STATE_CODE],
					h.[IVDT_FIXED_PERPETUAL],

					h.[IVDT_MAINT_SW],
					h.[IVDT_MAINT_FROM],
					h.[IVDT_MAINT_TO],
					h.[IVDT_MAINT_VEND_ID_NUM],
					h.[IVDT_MAINT_VENDORNAME],
					h.[IVDT_AUTO_MANUAL_ENTRY],

					h.[IVDT_SOFTWARE_ENABLED],
					h.[IVDT_SOFTWARE_KEY],
					h.[IVDT_SOFTWARE_VER],
					h.[IVDT_SOFTWARE_SP],
					h.[IVDT_SOFTWARE_TRIAL],
					h.[IVDT_SOFTWARE_UPGRADE],
					h.[IVDT_SOFTWARE_WEBSITE],
					h.[IVDT_IPADDRESS],
					h.[ivdt_actr_id_num],				
					h.[ivdt_encnum],
					h.[ivdt_warnum],
					h.[ivdt_vendorname],			
					
					p.[INPD_CODE],
					p.[INPD_PID_DESCR],
					p.[INPD_PROG],
					p.[INPD_PROG_DESCR],
					p.[INPD_DESCR],
					h.[IVDT_USERID]
				From INV_DETL h 
					LEFT JOIN DEPR_INFO d ON d.IVDT_AUTOINC_KEY = h.IVDT_AUTOINC_KEY
					LEFT JOIN INV_PIDNO p ON p.INPD_AUTOINC_KEY = h.INPD_AUTOINC_KEY
					LEFT JOIN INV_ROOMS r ON r.INRM_AUTOINC_KEY = h.INRM_AUTOINC_KEY
					LEFT JOIN INV_BLDG b ON b.INBG_AUTOINC_KEY = h.INBG_AUTOINC_KEY
					LEFT JOIN INV_SITES s ON s.ISIT_AUTOINC_KEY = h.ISIT_AUTOINC_KEY
					LEFT JOIN INV_EQUIPMENT e ON e.INEQ_AUTOINC_KEY = h.INEQ_AUTOINC_KEY
					LEFT JOIN INV_OWNERSHIP o ON o.IOWN_AUTOINC_KEY = h.IOWN_AUTOINC_KEY
					LEFT JOIN INV_INFO2 n ON n.INV_AUTOINC_KEY = h.INV_AUTOINC_KEY
				Order By IVDT_INV_NUM";

            try
            {
                using (var connection = new SqlConnection(DataAccess.ConnectionString))
                {
                    return connection.Query<Data.Models.InventoryModel>(sql, buffered: true);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Uses the same column list and header aliases as GetInventoryItem but filters to one item
        /// by IVDT_autoinc_key; returns that item, or null when it does not exist or the query
        /// fails.
        /// </summary>
        public Data.Models.InventoryModel GetInventoryItemSingle(int inventoryId)
        {
            string sql = @"SELECT 
				n.[INV_AUTOINC_KEY] As INV_INFO2_INV_AUTOINC_KEY,
				n.[INV_QTY] As INV_INFO2_INV_QTY,
				n.[INV_AMOUNT] As INV_INFO2_INV_AMOUNT,
				n.[PODT_AUTOINC_KEY] As INV_INFO2_PODT_autoinc_key,
				n.[ACTR_AUTOINC_KEY] As INV_INFO2_ACTR_autoinc_key,
				n.[ACTR_ID_NUM] As INV_INFO2_ACTR_id_num,
				n.[VEND_ID_NUM] As INV_INFO2_VEND_id_num,
				n.[CHKS_AUTOINC_KEY] As INV_INFO2_CHKS_autoinc_key,
				n.[INV_USERID] As INV_INFO2_INV_USERID,
				[IVDT_AUTOINC_KEY],
				[IVDT_INV_NUM],
				d.[PODT_AUTOINC_KEY],
				[INPD_AUTOINC_KEY],
				[INEQ_AUTOINC_KEY],
				[INRM_AUTOINC_KEY],
				[INBG_AUTOINC_KEY],
				[isit_autoinc_key],
				[IOWN_AUTOINC_KEY],
				[IVDT_ASSET_TYPE],
				d.[CHKS_autoinc_key],
				[IVDT_STATUS],
				[IVDT_MFGR],
				[IVDT_MAKE],
				[IVDT_MODEL],
				[IVDT_SERIAL_NUM],
				[IVDT_WAREHOUSE],
				[IVDT_BLDG],
				[IVDT_ROOM],
				[IVDT_DESCR],
				[IVDT_COMMENTS],
				[IVDT_PURCHASED_DATE],
				[IVDT_RCVD_DATE],
				[IVDT_DELETED_DATE],
				[IVDT_STATUS_DATE],
				[IVDT_TRANS_DATE],
				[IVDT_DATETIME],
				[IVDT_WARRANTY_DAYS],
				[IVDT_PACKING_NUM],
				[IVDT_PIECES],
				[IVDT_UNITP],
				[IVDT_DEP_YRS],
				[IVDT_STATE_CODE],
				[IVDT_FIXED_PERPETUAL],
				[IVDT_MAINT_SW],
				[IVDT_MAINT_FROM],
				[IVDT_MAINT_TO],
				[IVDT_MAINT_VEND_ID_NUM],
				[IVDT_MAINT_VENDORNAME],
				[IVDT_AUTO_MANUAL_ENTRY],
				[IVDT_SOFTWARE_ENABLED],
				[IVDT_SOFTWARE_KEY],
				[IVDT_SOFTWARE_VER],
				[IVDT_SOFTWARE_SP],
				[IVDT_SOFTWARE_WEBSITE],
				[IVDT_SOFTWARE_UPGRADE],
				[IVDT_SOFTWARE_TRIAL],
				[IVDT_IPADDRESS],
				[ivdt_encnum],
				[ivdt_warnum],
				[ivdt_actr_id_num],
				[ivdt_vendorname],
				[IVDT_USERID]
			FROM 
				[dbo].[INV_DETL] d
			LEFT JOIN 
				[INV_INFO2] n ON n.INV_AUTOINC_KEY = d.INV_AUTOINC_KEY
			WHERE
				IVDT_autoinc_key = @IVDT_autoinc_key";

            try
            {
                using (var connection = new SqlConnection(DataAccess.ConnectionString))
                {
                    return connection.QueryFirstOrDefault<Data.Models.InventoryModel>(sql, new { @IVDT_autoinc_key = inventoryId });
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Reads the INV_SYSTEM settings as one model. The RIGHT JOIN to a one-row constant on
        /// ISYS_AUTOINC_KEY &gt; 0 means an empty table still yields a row with every column null
        /// and Id 0 from COALESCE, so an empty table gives a model with Id 0 and null comes back
        /// only on error. With several rows, QueryFirstOrDefault takes whichever the server returns
        /// first, since there is no ORDER BY.
        /// </summary>
        public Data.Models.InventorySettingsModel GetInventorySettings()
        {
            string sql = @"SELECT 
			   COALESCE(ISYS_AUTOINC_KEY, 0) AS Id
			  ,[ISYS_ENABLED]
			  ,[ISYS_UPDATE]
			  ,[ISYS_PID_SW]
			  ,[ISYS_REQ_SW]
			  ,[ISYS_GASB]
			  ,[ISYS_MINIMUM]
			  ,[ISYS_AUTOMATIC_SW]
			  ,[ISYS_MINIMUM_SW]
			  ,[ISYS_ACTIVE_SW]
			  ,[ISYS_OBJECT_SW]
			  ,[ISYS_OBJECT_1A]
			  ,[ISYS_OBJECT_1B]
			  ,[ISYS_DATETIME]
			FROM 
				[dbo].[INV_SYSTEM]
			RIGHT JOIN (
				SELECT 1 AS Constant ) AS Dummy
				ON ISYS_AUTOINC_KEY > 0";

            try
            {
                using (var connection = new SqlConnection(DataAccess.ConnectionString))
                {
                    return connection.QueryFirstOrDefault<Data.Models.InventorySettingsModel>(sql);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns all asset types sorted by INAS_TYPE with the key as Id, or null on error; items
        /// refer to these through IVDT_ASSET_TYPE, which DeleteAsset resets.
        /// </summary>
        public IEnumerable<Data.Models.InventoryAssetsModel> GetInventoryAssets()
        {
            string sql = @"Select 
			   COALESCE(INAS_AUTOINC_KEY, 0) AS Id
			  ,[INAS_TYPE]
			  ,[INAS_FIXED]
			  ,[INAS_DEPR_LIFE]
			From 
				[dbo].[INV_ASSET_TYPES]
			Order By INAS_TYPE";

            try
            {
                using (var connection = new SqlConnection(DataAccess.ConnectionString))
                {
                    return connection.Query<Data.Models.InventoryAssetsModel>(sql, buffered: true);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns all buildings sorted by code with the key aliased to Id, the property
        /// UpdateBuilding uses to find the row; null on error.
        /// </summary>
        public IEnumerable<Data.Models.InventoryBuildingModel> GetInventoryBuildings()
        {
            string sql = @"Select 
			   COALESCE(INBG_AUTOINC_KEY, 0) AS Id
			  ,[INBG_CODE]
			  ,[INBG_DESCR]
			From 
				[dbo].[INV_BLDG]
			Order By INBG_CODE";

            try
            {
                using (var connection = new SqlConnection(DataAccess.ConnectionString))
                {
                    return connection.Query<Data.Models.InventoryBuildingModel>(sql, buffered: true);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns all equipment entries sorted by INEQ_CODE with the key as Id, or null if the
        /// query fails.
        /// </summary>
        public IEnumerable<Data.Models.InventoryEquipmentModel> GetInventoryEquipment()
        {
            string sql = @"Select 
			   COALESCE(INEQ_AUTOINC_KEY, 0) AS Id
			  ,[INEQ_CODE]
			  ,[INEQ_DESCR]
			From 
				[dbo].[INV_EQUIPMENT]
			Order By INEQ_CODE";

            try
            {
                using (var connection = new SqlConnection(DataAccess.ConnectionString))
                {
                    return connection.Query<Data.Models.InventoryEquipmentModel>(sql, buffered: true);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns ownership entries sorted by IOWN_CODE, including IOWN_DATETIME, which
        /// AddOwnership and UpdateOwnership do not set, so that value comes from the table itself;
        /// null on error.
        /// </summary>
        public IEnumerable<Data.Models.InventoryOwnershipModel> GetInventoryOwnership()
        {
            string sql = @"Select 
			   COALESCE(IOWN_AUTOINC_KEY, 0) AS Id
			  ,[IOWN_CODE]
			  ,[IOWN_DESCR]
			  ,[IOWN_DATETIME]
			From 
				[dbo].[INV_OWNERSHIP]
			Order By IOWN_CODE";

            try
            {
                using (var connection = new SqlConnection(DataAccess.ConnectionString))
                {
                    return connection.Query<Data.Models.InventoryOwnershipModel>(sql, buffered: true);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Sorts by INPD_PROG first and INPD_CODE second, so entries are grouped by program:
        /// program 10 with codes 2 and 7 comes before program 20 with code 1.
        /// </summary>
        public IEnumerable<Data.Models.InventoryPidModel> GetInventoryPids()
        {
            string sql = @"Select 
			   COALESCE(INPD_AUTOINC_KEY, 0) AS Id
			  ,[INPD_CODE]
			  ,[INPD_PROG]
			  ,[INPD_DESCR]
			  ,[INPD_PID_DESCR]
			  ,[INPD_PROG_DESCR]
			From 
				[dbo].[INV_PIDNO]
			Order By INPD_PROG, INPD_CODE";

            try
            {
                using (var connection = new SqlConnection(DataAccess.ConnectionString))
                {
                    return connection.Query<Data.Models.InventoryPidModel>(sql, buffered: true);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns all rooms sorted by INRM_CODE with the key as Id, or null on error.
        /// </summary>
        public IEnumerable<Data.Models.InventoryRoomModel> GetInventoryRooms()
        {
            string sql = @"Select 
			   COALESCE(INRM_AUTOINC_KEY, 0) AS Id
			  ,[INRM_CODE]
			  ,[INRM_DESCR]
			From 
				[dbo].[INV_ROOMS]
			Order By INRM_CODE";

            try
            {
                using (var connection = new SqlConnection(DataAccess.ConnectionString))
                {
                    return connection.Query<Data.Models.InventoryRoomModel>(sql, buffered: true);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns all sites sorted by ISIT_CODE with the key as Id, or null on error.
        /// </summary>
        public IEnumerable<Data.Models.InventorySiteModel> GetInventorySites()
        {
            string sql = @"Select 
			   COALESCE(ISIT_AUTOINC_KEY, 0) AS Id
			  ,[ISIT_CODE]
			  ,[ISIT_DESCR]
			From 
				[dbo].[INV_SITES]
			Order By ISIT_CODE";

            try
            {
                using (var connection = new SqlConnection(DataAccess.ConnectionString))
                {
                    return connection.Query<Data.Models.InventorySiteModel>(sql, buffered: true);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Builds the next inventory number in the form "CYBELIO-" followed by five zero-padded
        /// digits. The x parameter is not read.
        /// </summary>
        public string GetNextInventoryNumber(int x)
        {
            int newNumber;
            string newString, maxString;
            // MAX compares text, which gives the numeric maximum only because the pattern demands
            // exactly five zero-padded digits: "CYBELIO-00100" sorts above "CYBELIO-00099".
            // Numbers in any other shape, such as four digits, are left out of the search.
            string sql = @"SELECT MAX(ivdt_inv_num) AS MaxNumber FROM INV_DETL
				WHERE ivdt_inv_num LIKE 'CYBELIO-[0-9][0-9][0-9][0-9][0-9]'";

            try
            {
                using (var connection = new SqlConnection(DataAccess.ConnectionString))
                {
                    connection.Open();
                    maxString = connection.ExecuteScalar<string>(sql);
                }
                // A NULL MAX, meaning no number in this shape exists yet, starts the sequence at
                // 00001.
                if (maxString == null)
                {
                    return "CYBELIO-00001";
                }

                // Offset 8 skips the eight characters of "CYBELIO-" and the next five are the
                // digits, so "CYBELIO-00099" parses to 99 and becomes "CYBELIO-00100".
                newNumber = (int.Parse(maxString.Substring(8, 5)));
                // At 99999 the next value is 100000, which D5 prints in full as "CYBELIO-100000";
                // that six-digit string does not match the five-digit LIKE pattern used by this
                // query.
                newNumber++;

                // D5 pads to at least five digits. For example, 42 becomes "CYBELIO-00042".
                newString = "CYBELIO-" + String.Format("{0:D5}", newNumber);
            }
            catch (Exception)
            {
                // Any error, from the connection or from parsing, also yields "CYBELIO-00001", so
                // a caller cannot tell a first number from a failure.
                return "CYBELIO-00001";
            }
            return newString;

        }
        /// <summary>
        /// Changes an item's inventory number and writes the same text into INBC_BARCODE of every
        /// barcode row linked to the item, so those barcodes equal the number. model.Id supplies
        /// the item key. Returns the sum of both counts: one item row plus two barcode rows gives
        /// 3. The updates run without a transaction, so if the second throws, the new number is
        /// already saved.
        /// </summary>
        public int RenumberInventory(Data.Models.InventoryModel model)
        {
            int results = 0;

            string sql = @"UPDATE [INV_DETL] SET 
					IVDT_INV_NUM = @IVDT_INV_NUM
			WHERE 
				IVDT_AUTOINC_KEY = @IVDT_AUTOINC_KEY";

            string sql2 = @"UPDATE [INV_BARCODES] SET 
					INBC_BARCODE = @INBC_BARCODE
			WHERE 
				IVDT_AUTOINC_KEY = @IVDT_AUTOINC_KEY";


            using (var connection = new SqlConnection(DataAccess.ConnectionString))
            {
                connection.Open();
                try
                {
                    results = connection.Execute(sql, new
                    {
                        model.IVDT_INV_NUM,
                        IVDT_AUTOINC_KEY = model.Id,

                    });
                    results += connection.Execute(sql2, new
                    {
                        INBC_BARCODE = model.IVDT_INV_NUM,
                        IVDT_AUTOINC_KEY = model.Id,

                    });
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    throw;
                }
            }
            return results;
        }
        /// <summary>
        /// Updates error code, scan time and user on every row whose barcode text equals
        /// model.INBC_BARCODE; the key is not used, so rows sharing that text are all updated and
        /// the count can exceed 1. INBC_LASTDATETIME is not changed.
        /// </summary>
        public int UpdateBarcode(Data.Models.BarcodeModel model)
        {
            int results = 0;

            string sql = @"UPDATE [INV_BARCODES]  SET 
					INBC_ERROR_CODE = @INBC_ERROR_CODE,
					INBC_SCANDATETIME = @INBC_SCANDATETIME,
					INBC_USERID = @INBC_USERID
			WHERE 
				INBC_BARCODE = @INBC_BARCODE";

            using (var connection = new SqlConnection(DataAccess.ConnectionString))
            {
                connection.Open();
                try
                {
                    results = connection.Execute(sql, new
                    {
                        model.INBC_ERROR_CODE,
                        model.INBC_SCANDATETIME,
                        model.INBC_USERID,
                        model.INBC_BARCODE,

                    });
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    throw;
                }
            }
            return results;
        }
        /// <summary>
        /// Overwrites the editable columns of the DEPR_INFO row whose key is model.Id and returns
        /// the rows changed, 0 for an unknown key. DPSC_datetime comes from the model, not the
        /// server clock, and IVDT_autoinc_key is not in the SET list, so the row stays linked to
        /// the same item.
        /// </summary>
        public int UpdateDepreciation(Data.Models.DepreciationModel model)
        {
            int results = 0;

            string sql = @"UPDATE [DEPR_INFO] SET 
				DPSC_condition = @DPSC_condition,
				DPSC_life = @DPSC_life,
				DPSC_location = @DPSC_location,
				DPSC_serv_date = @DPSC_serv_date,
				DPSC_est_cost = @DPSC_est_cost,
				DPSC_salvage_value = @DPSC_salvage_value,
				DPSC_method = @DPSC_method,
				DPSC_descr = @DPSC_descr,
				DPSC_fisyr = @DPSC_fisyr,
				DPSC_cur_amount = @DPSC_cur_amount,
				DPSC_userid = @DPSC_userid,
				DPSC_datetime = @DPSC_datetime
			WHERE 
				DPSC_autoinc_key = @DPSC_autoinc_key";

            using (var connection = new SqlConnection(DataAccess.ConnectionString))
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                {
                    try
                    {
                        results = connection.Execute(sql, new
                        {
                            model.DPSC_condition,
                            model.DPSC_life,
                            model.DPSC_location,
                            model.DPSC_serv_date,
                            model.DPSC_est_cost,
                            model.DPSC_salvage_value,
                            model.DPSC_method,
                            model.DPSC_descr,
                            model.DPSC_fisyr,
                            model.DPSC_cur_amount,
                            model.DPSC_userid,
                            model.DPSC_datetime,
                            DPSC_autoinc_key = model.Id,

                        }, transaction);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                        transaction.Rollback();
                        throw;
                    }

                    transaction.Commit();
                }
            }
            return results;
        }
        /// <summary>
        /// Writes a whole item back: its INV_INFO2 header by INV_INFO2_INV_AUTOINC_KEY, then its
        /// INV_DETL row by record.Id, in one transaction. Every listed column is overwritten, so a
        /// model with unset properties writes nulls or defaults over stored values. The detail
        /// row's INV_AUTOINC_KEY is not in the SET list, so the item keeps its header.
        /// </summary>
        public int UpdateInventory(Data.Models.InventoryModel record)
        {
            int results = 0;

            try
            {

                using (var connection = new SqlConnection(DataAccess.ConnectionString))
                {
                    connection.Open();
                    using (var transaction = connection.BeginTransaction())
                    {
                        try
                        {
                            string sql = @"UPDATE [INV_INFO2] SET   
									INV_QTY = @INV_QTY,
									INV_AMOUNT = @INV_AMOUNT,
									PODT_AUTOINC_KEY = @PODT_AUTOINC_KEY,
									ACTR_AUTOINC_KEY = @ACTR_AUTOINC_KEY,
									ACTR_ID_NUM = @ACTR_ID_NUM,
									VEND_ID_NUM = @VEND_ID_NUM,
									CHKS_AUTOINC_KEY = @CHKS_AUTOINC_KEY,
									INV_USERID = @INV_USERID
								WHERE 
									INV_AUTOINC_KEY = @INV_AUTOINC_KEY";

                            results = connection.Execute(sql, new
                            {
                                INV_AUTOINC_KEY = record.INV_INFO2_INV_AUTOINC_KEY,
                                INV_QTY = record.INV_INFO2_INV_QTY,
                                INV_AMOUNT = record.INV_INFO2_INV_AMOUNT,
                                PODT_AUTOINC_KEY = record.INV_INFO2_PODT_autoinc_key,
                                ACTR_AUTOINC_KEY = record.INV_INFO2_ACTR_autoinc_key,
                                ACTR_ID_NUM = record.INV_INFO2_ACTR_id_num,
                                VEND_ID_NUM = record.INV_INFO2_VEND_id_num,
                                CHKS_AUTOINC_KEY = record.INV_INFO2_CHKS_autoinc_key,
                                INV_USERID = record.INV_INFO2_INV_USERID,
                            }, transaction);

                            // IVDT_STATUS_DATE is written here, unlike in InsertInventory, and
                            // IVDT_DEP_YRS is taken from the model, so the caller must carry the
                            // current depreciation key AddDepreciation stored or the link is
                            // replaced.
                            sql = @"UPDATE [INV_DETL] SET   

									IVDT_INV_NUM = @IVDT_INV_NUM,
									IVDT_STATUS = @IVDT_STATUS,
									PODT_AUTOINC_KEY = @PODT_AUTOINC_KEY,
									chks_autoinc_key = @chks_autoinc_key,
									ivdt_encnum = @ivdt_encnum,
									ivdt_warnum = @ivdt_warnum,
									IVDT_MFGR = @IVDT_MFGR,
									IVDT_MAKE = @IVDT_MAKE,
									IVDT_MODEL = @IVDT_MODEL,
									IVDT_SERIAL_NUM = @IVDT_SERIAL_NUM,
									IVDT_WAREHOUSE = @IVDT_WAREHOUSE,
									IVDT_BLDG = @IVDT_BLDG,
									IVDT_ROOM = @IVDT_ROOM,
									IVDT_DESCR = @IVDT_DESCR,
									IVDT_COMMENTS = @IVDT_COMMENTS,
									IVDT_PURCHASED_DATE = @IVDT_PURCHASED_DATE,
									IVDT_RCVD_DATE = @IVDT_RCVD_DATE,
									IVDT_DELETED_DATE = @IVDT_DELETED_DATE,
									IVDT_STATUS_DATE = @IVDT_STATUS_DATE,
									IVDT_TRANS_DATE = @IVDT_TRANS_DATE,
									IVDT_PIECES = @IVDT_PIECES,
									IVDT_UNITP = @IVDT_UNITP,
									IVDT_DEP_YRS = @IVDT_DEP_YRS,
									IVDT_WARRANTY_DAYS = @IVDT_WARRANTY_DAYS,
									IVDT_PACKING_NUM = @IVDT_PACKING_NUM,
									IVDT_STATE_CODE = @IVDT_STATE_CODE,
									IVDT_FIXED_PERPETUAL = @IVDT_FIXED_PERPETUAL,
									IVDT_AUTO_MANUAL_ENTRY = @IVDT_AUTO_MANUAL_ENTRY,
									IVDT_MAINT_SW = @IVDT_MAINT_SW,
									IVDT_MAINT_FROM = @IVDT_MAINT_FROM,
									IVDT_MAINT_TO = @IVDT_MAINT_TO,
									IVDT_MAINT_VEND_ID_NUM = @IVDT_MAINT_VEND_ID_NUM,
									IVDT_MAINT_VENDORNAME = @IVDT_MAINT_VENDORNAME,
									IVDT_SOFTWARE_ENABLED = @IVDT_SOFTWARE_ENABLED,
									IVDT_SOFTWARE_KEY = @IVDT_SOFTWARE_KEY,
									IVDT_SOFTWARE_VER = @IVDT_SOFTWARE_VER,
									IVDT_SOFTWARE_SP = @IVDT_SOFTWARE_SP,
									IVDT_SOFTWARE_WEBSITE = @IVDT_SOFTWARE_WEBSITE,
									IVDT_SOFTWARE_UPGRADE = @IVDT_SOFTWARE_UPGRADE,
									IVDT_SOFTWARE_TRIAL = @IVDT_SOFTWARE_TRIAL,
									IVDT_IPADDRESS = @IVDT_IPADDRESS,
									IVDT_ASSET_TYPE = @IVDT_ASSET_TYPE,
									INEQ_AUTOINC_KEY = @INEQ_AUTOINC_KEY,
									IOWN_AUTOINC_KEY = @IOWN_AUTOINC_KEY,
									INPD_AUTOINC_KEY = @INPD_AUTOINC_KEY,
									INRM_AUTOINC_KEY = @INRM_AUTOINC_KEY,
									INBG_AUTOINC_KEY = @INBG_AUTOINC_KEY,
									isit_autoinc_key = @isit_autoinc_key,
									ivdt_actr_id_num = @ivdt_actr_id_num,
									ivdt_vendorname = @ivdt_vendorname,
									IVDT_USERID = @IVDT_USERID
								WHERE 
									IVDT_AUTOINC_KEY = @IVDT_AUTOINC_KEY";

                            // results is reassigned here, so the value returned counts only the
                            // INV_DETL row; a header update that matched nothing does not show in
                            // it.
                            results = connection.Execute(sql, new
                            {
                                IVDT_AUTOINC_KEY = record.Id,
                                record.IVDT_INV_NUM,
                                record.IVDT_STATUS,
                                record.PODT_AUTOINC_KEY,
                                record.chks_autoinc_key,
                                record.ivdt_encnum,
                                record.ivdt_warnum,
                                record.IVDT_MFGR,
                                record.IVDT_MAKE,
                                record.IVDT_MODEL,
                                record.IVDT_SERIAL_NUM,
                                record.IVDT_WAREHOUSE,
                                record.IVDT_BLDG,
                                record.IVDT_ROOM,
                                record.IVDT_DESCR,
                                record.IVDT_COMMENTS,
                                record.IVDT_PURCHASED_DATE,
                                record.IVDT_RCVD_DATE,
                                record.IVDT_DELETED_DATE,
                                record.IVDT_STATUS_DATE,
                                record.IVDT_TRANS_DATE,
                                record.IVDT_PIECES,
                                record.IVDT_UNITP,
                                record.IVDT_DEP_YRS,
                                record.IVDT_WARRANTY_DAYS,
                                record.IVDT_PACKING_NUM,
                                record.IVDT_STATE_CODE,
                                record.IVDT_FIXED_PERPETUAL,
                                record.IVDT_AUTO_MANUAL_ENTRY,
                                record.IVDT_MAINT_SW,
                                record.IVDT_MAINT_FROM,
                                record.IVDT_MAINT_TO,
                                record.IVDT_MAINT_VEND_ID_NUM,
                                record.IVDT_MAINT_VENDORNAME,
                                record.IVDT_SOFTWARE_ENABLED,
                                record.IVDT_SOFTWARE_KEY,
                                record.IVDT_SOFTWARE_VER,
                                record.IVDT_SOFTWARE_SP,
                                record.IVDT_SOFTWARE_WEBSITE,
                                record.IVDT_SOFTWARE_UPGRADE,
                                record.IVDT_SOFTWARE_TRIAL,
                                record.IVDT_IPADDRESS,
                                record.IVDT_ASSET_TYPE,
                                record.INEQ_AUTOINC_KEY,
                                record.IOWN_AUTOINC_KEY,
                                record.INPD_AUTOINC_KEY,
                                record.INRM_AUTOINC_KEY,
                                record.INBG_AUTOINC_KEY,
                                record.isit_autoinc_key,
                                record.ivdt_actr_id_num,
                                record.ivdt_vendorname,
                                record.IVDT_USERID,
                            }, transaction);
                        }
                        catch (Exception)
                        {
                            // This rollback also undoes the header update, since both statements
                            // ran in this transaction.
                            transaction.Rollback();
                            throw;
                        }

                        transaction.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from opening the connection and the rethrow above both land in this outer
                // catch, are written to the console and rethrown again.
                Console.WriteLine(ex.Message);
                throw;
            }

            return results;
        }
        /// <summary>
        /// Writes the settings to every INV_SYSTEM row with a positive key, the same condition
        /// GetInventorySettings joins on. On an empty table nothing changes and 0 is returned, so
        /// the row has to exist, for example through AddSettings.
        /// </summary>
        public int UpdateSettings(Data.Models.InventorySettingsModel record)
        {
            int results = 0;

            string sql = @"UPDATE [INV_SYSTEM] SET 
				ISYS_ENABLED = @ISYS_ENABLED,
				ISYS_PID_SW = @ISYS_PID_SW,
				ISYS_REQ_SW = @ISYS_REQ_SW,
				ISYS_GASB = @ISYS_GASB,
				ISYS_MINIMUM_SW = @ISYS_MINIMUM_SW,
				ISYS_MINIMUM = @ISYS_MINIMUM,
				ISYS_AUTOMATIC_SW = @ISYS_AUTOMATIC_SW,
				ISYS_ACTIVE_SW = @ISYS_ACTIVE_SW,
				ISYS_OBJECT_SW = @ISYS_OBJECT_SW,
				ISYS_OBJECT_1A = @ISYS_OBJECT_1A,
				ISYS_OBJECT_1B = @ISYS_OBJECT_1B
			WHERE 
				ISYS_autoinc_key > 0";

            using (var connection = new SqlConnection(DataAccess.ConnectionString))
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                {
                    try
                    {
                        results = connection.Execute(sql, new
                        {
                            record.ISYS_ENABLED,
                            record.ISYS_PID_SW,
                            record.ISYS_REQ_SW,
                            record.ISYS_GASB,
                            record.ISYS_MINIMUM_SW,
                            record.ISYS_MINIMUM,
                            record.ISYS_AUTOMATIC_SW,
                            record.ISYS_ACTIVE_SW,
                            record.ISYS_OBJECT_SW,
                            record.ISYS_OBJECT_1A,
                            record.ISYS_OBJECT_1B,
                        }, transaction);

                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                        transaction.Rollback();
                        throw;
                    }

                    transaction.Commit();
                }
            }
            return results;
        }
        /// <summary>
        /// Updates type, fixed flag and depreciation life of the asset type keyed by model.Id.
        /// Items store only the key in IVDT_asset_type, so no item rows need changing.
        /// </summary>
        public int UpdateAssets(Data.Models.InventoryAssetsModel model)
        {
            int results = 0;

            string sql = @"UPDATE [INV_ASSET_TYPES] SET 
				INAS_type = @INAS_type,
				INAS_fixed = @INAS_fixed,
				INAS_depr_life = @INAS_depr_life
			WHERE 
				INAS_autoinc_key = @INAS_autoinc_key";

            using (var connection = new SqlConnection(DataAccess.ConnectionString))
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                {
                    try
                    {
                        results = connection.Execute(sql, new
                        {
                            model.INAS_type,
                            model.INAS_fixed,
                            model.INAS_depr_life,
                            INAS_autoinc_key = model.Id,
                        }, transaction);

                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                        transaction.Rollback();
                        throw;
                    }

                    transaction.Commit();
                }
            }
            return results;
        }
        /// <summary>
        /// Renames a building and copies the new code into IVDT_bldg on every item that references
        /// it, in one transaction, so the copied text on items follows the lookup. Returns the sum
        /// of both counts: a building used by four items gives 5.
        /// </summary>
        public int UpdateBuilding(Data.Models.InventoryBuildingModel model)
        {
            int results = 0;

            string sql = @"UPDATE [INV_BLDG] SET 
				INBG_code = @INBG_code,
				INBG_descr = @INBG_descr
			WHERE 
				INBG_autoinc_key = @INBG_autoinc_key";

            // Items are matched by INBG_autoinc_key, so an item with key 0 and a building text of
            // its own is not touched.
            string inventorySql = @"UPDATE [INV_DETL] SET 
				IVDT_bldg = @INBG_code
			WHERE 
				INBG_autoinc_key = @INBG_autoinc_key";

            using (var connection = new SqlConnection(DataAccess.ConnectionString))
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                {
                    try
                    {
                        results = connection.Execute(sql, new
                        {
                            model.INBG_code,
                            model.INBG_descr,
                            INBG_autoinc_key = model.Id,
                        }, transaction);

                        results += connection.Execute(inventorySql, new
                        {
                            model.INBG_code,
                            INBG_autoinc_key = model.Id,
                        }, transaction);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                        transaction.Rollback();
                        throw;
                    }

                    transaction.Commit();
                }
            }
            return results;
        }
        /// <summary>
        /// Updates code and description of the equipment entry keyed by model.Id; items store only
        /// the key, so unlike UpdateBuilding no item rows are rewritten.
        /// </summary>
        public int UpdateEquipment(Data.Models.InventoryEquipmentModel model)
        {
            int results = 0;

            string sql = @"UPDATE [INV_EQUIPMENT] SET 
				INEQ_code = @INEQ_code,
				INEQ_descr = @INEQ_descr
			WHERE 
				INEQ_autoinc_key = @INEQ_autoinc_key";

            using (var connection = new SqlConnection(DataAccess.ConnectionString))
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                {
                    try
                    {
                        results = connection.Execute(sql, new
                        {
                            model.INEQ_code,
                            model.INEQ_descr,
                            INEQ_autoinc_key = model.Id,
                        }, transaction);

                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                        transaction.Rollback();
                        throw;
                    }

                    transaction.Commit();
                }
            }
            return results;
        }
        /// <summary>
        /// Updates code and description of the ownership entry keyed by model.Id and returns the
        /// ownership rows changed; items hold only IOWN_AUTOINC_KEY, so they need no update.
        /// </summary>
        public int UpdateOwnership(Data.Models.InventoryOwnershipModel model)
        {
            int results = 0;

            string sql = @"UPDATE [INV_OWNERSHIP] SET 
				IOWN_code = @IOWN_code,
				IOWN_descr = @IOWN_descr
			WHERE 
				IOWN_autoinc_key = @IOWN_autoinc_key";

            using (var connection = new SqlConnection(DataAccess.ConnectionString))
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                {
                    try
                    {
                        results = connection.Execute(sql, new
                        {
                            model.IOWN_code,
                            model.IOWN_descr,
                            IOWN_autoinc_key = model.Id,
                        }, transaction);

                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                        transaction.Rollback();
                        throw;
                    }

                    transaction.Commit();
                }
            }
            return results;
        }
        /// <summary>
        /// Updates all five PID fields for the row keyed by model.Id. Items reach these texts
        /// through the INPD_AUTOINC_KEY join in GetInventoryItems, so no item rows change.
        /// </summary>
        public int UpdatePid(Data.Models.InventoryPidModel model)
        {
            int results = 0;

            string sql = @"UPDATE [INV_PIDNO] SET 
				INPD_code = @INPD_code,
				INPD_prog = @INPD_prog,
				INPD_descr = @INPD_descr,
				INPD_pid_descr = @INPD_pid_descr,
				INPD_prog_descr = @INPD_prog_descr
			WHERE 
				INPD_autoinc_key = @INPD_autoinc_key";

            using (var connection = new SqlConnection(DataAccess.ConnectionString))
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                {
                    try
                    {
                        results = connection.Execute(sql, new
                        {
                            model.INPD_code,
                            model.INPD_prog,
                            model.INPD_descr,
                            model.INPD_pid_descr,
                            model.INPD_prog_descr,
                            INPD_autoinc_key = model.Id,
                        }, transaction);

                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                        transaction.Rollback();
                        throw;
                    }

                    transaction.Commit();
                }
            }
            return results;
        }
        /// <summary>
        /// Renames a room and copies the new code into IVDT_room on its items in one transaction;
        /// the count is the room row plus the items changed.
        /// </summary>
        public int UpdateRoom(Data.Models.InventoryRoomModel model)
        {
            int results = 0;

            string sql = @"UPDATE [INV_ROOMS] SET 
				INRM_code = @INRM_code,
				INRM_descr = @INRM_descr
			WHERE 
				INRM_autoinc_key = @INRM_autoinc_key";

            string inventorySql = @"UPDATE [INV_DETL] SET 
				IVDT_room = @INRM_code
			WHERE 
				INRM_autoinc_key = @INRM_autoinc_key";

            using (var connection = new SqlConnection(DataAccess.ConnectionString))
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                {
                    try
                    {
                        results = connection.Execute(sql, new
                        {
                            model.INRM_code,
                            model.INRM_descr,
                            INRM_autoinc_key = model.Id,
                        }, transaction);

                        results += connection.Execute(inventorySql, new
                        {
                            model.INRM_code,
                            INRM_autoinc_key = model.Id,
                        }, transaction);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                        transaction.Rollback();
                        throw;
                    }

                    transaction.Commit();
                }
            }
            return results;
        }
        /// <summary>
        /// Renames a site and writes its new code into IVDT_warehouse on every item with that
        /// ISIT_autoinc_key, so an item's warehouse text is its site's code. Returns the site row
        /// plus the items changed.
        /// </summary>
        public int UpdateSite(Data.Models.InventorySiteModel model)
        {
            int results = 0;

            string sql = @"UPDATE [INV_SITES] SET 
				ISIT_code = @ISIT_code,
				ISIT_descr = @ISIT_descr
			WHERE 
				ISIT_autoinc_key = @ISIT_autoinc_key";

            string inventorySql = @"UPDATE [INV_DETL] SET 
				IVDT_warehouse = @ISIT_code
			WHERE 
				ISIT_autoinc_key = @ISIT_autoinc_key";

            using (var connection = new SqlConnection(DataAccess.ConnectionString))
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                {
                    try
                    {
                        results = connection.Execute(sql, new
                        {
                            model.ISIT_code,
                            model.ISIT_descr,
                            ISIT_autoinc_key = model.Id,
                        }, transaction);

                        results += connection.Execute(inventorySql, new
                        {
                            model.ISIT_code,
                            ISIT_autoinc_key = model.Id,
                        }, transaction);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                        transaction.Rollback();
                        throw;
                    }

                    transaction.Commit();
                }
            }
            return results;
        }
        /// <summary>
        /// Standard dispose pattern guarded by disposedValue so it runs once. Connections live only
        /// inside each method's using block, so the disposing branch has nothing to release.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                }

                disposedValue = true;
            }
        }

        /// <summary>
        /// Calls Dispose(true) and asks the runtime to skip finalization for this instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
    }
}
