/*
 * Reads and writes vendor rows in a SQL Server database through Dapper, opening a new connection
 * from the injected data-access object's connection string inside each method. Inserts return the
 * new key through an OUTPUT clause, updates return the affected row count, and the read methods
 * share one vendor select whose left joins add 1099 name fields plus payroll-payee and employee
 * flags. A usage check probes dependent tables one at a time, and a maintenance routine runs fixed
 * bulk updates through the data-access object. No connection or result is kept between calls, so
 * the methods can be called in any order.
 */
using Serilog;
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.TrendsGlobals;
using Dapper;
using System.Data;

namespace CYBELIO.Trends.Data.DAL
{
    /// <summary>
    /// Implements IDisposable only to track a disposed flag; no connection outlives a single method
    /// call, because each method opens and disposes its own.
    /// </summary>
    internal class VendorsDAL : IDisposable
    {
        /// <summary>
        /// Set by Dispose(bool) on the first call and never cleared, so repeated Dispose calls skip
        /// the inner block.
        /// </summary>
        private bool disposedValue;
        /// <summary>
        /// Supplies the connection string for every Dapper call here and runs the raw statements in
        /// VendorInfoUpdates.
        /// </summary>
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }

        /// <summary>
        /// Copied once from the global user id when the object is built, so a later change to that
        /// global is not seen by this instance.
        /// </summary>
        private int UserId { get; set; }

        public VendorsDAL(ILogger logger, IDataAccess dataAccess)
        {
            DataAccess = dataAccess;
            Logger = logger;
            UserId = GlobalVars.UserID;
        }

        /// <summary>
        /// Insert Vendor Info and return vendor id
        /// </summary>
        /// <param name="vendor"></param>
        /// <returns>int</returns>
        public int InsertVendor(VendorModel vendor)
        {
            // A null model inserts nothing and returns 0, which callers can tell apart from a real
            // key only if the key column never yields 0.
            if (vendor == null) 
            { 
                return 0; 
            }

            int vendor_id;
            // OUTPUT Inserted.[VEND_id_num] makes the INSERT itself return the key generated for
            // the new row, so ExecuteScalar reads it without a second query.
            string sql = @"INSERT INTO [Vend_Info] (
            VEND_name,
            VEND_addr1,
            VEND_addr2,
            VEND_city,
            VEND_state,
            VEND_zip_code,
            VEND_zip_code_ext,
            VEND_country,
            VEND_foreign_zipcode,
            VEND_phone,
            VEND_1099_YN,
            VEND_tax_idnum,
            VEND_fax,
            VEND_remit_addr,
            VEND_remit_city,
            VEND_remit_state,
            VEND_remit_zipcode,
            VEND_remit_zipcode_ext,
            ORIG_code,
            VEND_last_user,
            VEND_email_addr,
            Vend_3rdParty_admin,
            VEND_acct_number,
            Vend_Remit_Name,
            VEND_Archived,
            VEND_remit_addr2,
            VEND_1099_Type,
            VEND_USE_DOCUMENT,
            VEND_INACTIVE,
            VEND_REMARKS,
            VEND_EIN_SW,
            VEND_ArvestEPay,
            VEND_EPay,
            VEND_PCMP_FLAG
        )
        OUTPUT 
            Inserted.[VEND_id_num]
        VALUES (
            @VEND_name,
            @VEND_addr1,
            @VEND_addr2,
            @VEND_city,
            @VEND_state,
            @VEND_zip_code,
            @VEND_zip_code_ext,
            @VEND_country,
            @VEND_foreign_zipcode,
            @VEND_phone,
            @VEND_1099_YN,
            @VEND_tax_idnum,
            @VEND_fax,
            @VEND_remit_addr,
            @VEND_remit_city,
            @VEND_remit_state,
            @VEND_remit_zipcode,
            @VEND_remit_zipcode_ext,
            @ORIG_code,
            @VEND_last_user,
            @VEND_email_addr,
            @Vend_3rdParty_admin,
            @VEND_acct_number,
            @Vend_Remit_Name,
            @VEND_Archived,
            @VEND_remit_addr2,
            @VEND_1099_Type,
            @VEND_USE_DOCUMENT,
            @VEND_INACTIVE,
            @VEND_REMARKS,
            @VEND_EIN_SW,
            @VEND_ArvestEPay,
            @VEND_EPay,
            @VEND_PCMP_FLAG
        )";

            try
            {
                using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
                {
                    // The anonymous object's property names supply the @ parameters; Name and Id
                    // come from differently named model properties, while the others copy the
                    // model property of the same name.
                    vendor_id = cn.ExecuteScalar<int>(sql,
                        new
                        {
                            VEND_Name = vendor.Name,
                            VEND_Addr1 = vendor.VEND_addr1,
                            VEND_Addr2 = vendor.VEND_addr2,
                            VEND_City = vendor.VEND_city,
                            VEND_State = vendor.VEND_state,
                            VEND_Zip_Code = vendor.VEND_zip_code,
                            VEND_Zip_Code_Ext = vendor.VEND_zip_code_ext,
                            VEND_Country = vendor.VEND_country,
                            VEND_Foreign_ZipCode = vendor.VEND_foreign_zipcode,
                            VEND_Phone = vendor.VEND_phone,
                            VEND_1099_YN = vendor.VEND_1099_YN,
                            VEND_Tax_IDNum = vendor.VEND_tax_idnum,
                            VEND_Fax = vendor.VEND_fax,
                            VEND_Remit_Addr = vendor.VEND_remit_addr,
                            VEND_Remit_City = vendor.VEND_remit_city,
                            VEND_Remit_State = vendor.VEND_remit_state,
                            VEND_Remit_Zipcode = vendor.VEND_remit_zipcode,
                            VEND_Remit_Zipcode_Ext = vendor.VEND_remit_zipcode_ext,
                            ORIG_code = vendor.ORIG_code,
                            VEND_Last_User = vendor.VEND_last_user,
                            VEND_Email_Addr = vendor.VEND_email_addr,
                            Vend_3rdParty_Admin = vendor.Vend_3rdParty_admin,
                            VEND_Acct_Number = vendor.VEND_acct_number,
                            Vend_Remit_Name = vendor.Vend_Remit_Name,
                            VEND_Archived = vendor.VEND_Archived,
                            VEND_Remit_Addr2 = vendor.VEND_remit_addr2,
                            VEND_1099_Type = vendor.VEND_1099_Type,
                            VEND_Use_Document = vendor.VEND_USE_DOCUMENT,
                            VEND_Inactive = vendor.VEND_INACTIVE,
                            VEND_Remarks = vendor.VEND_REMARKS,
                            VEND_EIN_SW = vendor.VEND_EIN_SW,
                            VEND_ArvestEPay = vendor.VEND_ArvestEPay,
                            VEND_EPay = vendor.VEND_EPay,
                            VEND_PCMP_FLAG = vendor.VEND_PCMP_FLAG
                        });
                }
            }
            catch (Exception ex)
            {
                // Any failure in opening the connection or running the insert reaches the caller,
                // and vendor_id is then never read.
                throw ex;
            }

            return vendor_id;
        }

        public bool IsVendorUsed(int vendorId)
        {
            // Stays false unless some probed table holds a row for the vendor.
            bool isUsed = false;

            // Seven table names, probed in this order; the first match ends the search, so the
            // cheaper or more likely tables should stay early if the list is changed.
            string[] queries = new string[]
            {
                "genl_trans",
                "Req_Info",
                "EMPL_RECS",
                "Chks_Detl",
                "Purc_Info",
                "Invoice",
                "Pyrl_Payees"
            };

            // One connection object serves every probe; Dapper opens it for each query and closes
            // it again when it was closed beforehand.
            using (IDbConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                foreach (string query in queries)
                {
                    // Only the table name is joined into the SQL text, and it comes from the fixed
                    // array above; the vendor id stays a bound parameter.
                    string sql = "SELECT TOP 1 Vend_ID_Num FROM " + query + " WHERE Vend_ID_Num = @currVendor";

                    // Reading as int? lets a missing row come back as null instead of 0, so no
                    // real id is lost to a default.
                    int? numVal = cn.QueryFirstOrDefault<int?>(sql, new { currVendor = vendorId });

                    if (numVal != null)
                    {
                        // Example: if vendor 42 is absent from genl_trans, Req_Info and EMPL_RECS
                        // but present in Chks_Detl, the loop runs four queries, sets true here and
                        // skips the last three tables.
                        isUsed = true;
                        break;
                    }
                }
            }

            return isUsed;
        }

        public IEnumerable<VendorModel> GetVendor(int vendorId)
        {
            // The left joins keep a vendor with no 1099 name, payroll payee or employee row,
            // leaving the 1099 fields null and both flags 0. Several matching rows in a joined
            // table repeat the vendor, so even one id can produce more than one model.
            string sql = @"        
             SELECT 
             V.[VEND_id_num]
            ,V.[VEND_name]
            ,V.[VEND_addr1]
            ,V.[VEND_addr2]
            ,V.[VEND_city]
            ,V.[VEND_state]
            ,V.[VEND_zip_code]
            ,V.[VEND_zip_code_ext]
            ,V.[VEND_country]
            ,V.[VEND_foreign_zipcode]
            ,V.[VEND_phone]
            ,V.[VEND_1099_YN]
            ,V.[VEND_tax_idnum]
            ,V.[VEND_fax]
            ,V.[VEND_remit_addr]
            ,V.[VEND_remit_city]
            ,V.[VEND_remit_state]
            ,V.[VEND_remit_zipcode]
            ,V.[VEND_remit_zipcode_ext]
            ,V.[VEND_datetime]
            ,V.[ORIG_code]
            ,V.[VEND_last_user]
            ,V.[VEND_email_addr]              
            ,V.[Vend_3rdParty_admin]
            ,V.[VEND_acct_number]
            ,V.[Vend_Remit_Name]
            ,V.[VEND_Archived]
            ,V.[VEND_remit_addr2]
            ,V.[VEND_1099_Type]
            ,V.[VEND_USE_DOCUMENT]
            ,V.[VEND_INACTIVE]
            ,V.[VEND_REMARKS]
            ,V.[VEND_EIN_SW]
            ,V.[VEND_created]
            ,V.[VEND_ArvestEPay]
            ,V.[VEND_EPay]
            ,V.[VEND_PCMP_FLAG]
            ,VN.[V1099_full_Name] AS FullName1099
            ,VN.[v1099_fname] AS FirstName1099
            ,VN.[v1099_mi] AS MiddleInitial1099
            ,VN.[v1099_lname] AS LastName1099
            ,VN.[v1099_suff] AS Suffix1099
            ,CASE WHEN P.VEND_id_num IS NOT NULL THEN 1 ELSE 0 END AS IsPayrollPayee
            ,CASE WHEN E.VEND_id_num IS NOT NULL THEN 1 ELSE 0 END AS IsEmployee
        FROM 
            [dbo].[VEND_INFO] V
        LEFT JOIN 
            [dbo].[Vend1099_Name] VN ON V.VEND_tax_idnum = VN.v1099_taxnum
        LEFT JOIN 
            [dbo].[PYRL_PAYEES] P ON V.VEND_id_num = P.VEND_id_num AND P.VEND_id_num <> 0
        LEFT JOIN 
            [dbo].[EMPL_Recs] E ON V.VEND_id_num = E.VEND_id_num
        WHERE 
            V.VEND_id_num = @VendorId
        ORDER BY
            V.VEND_name";

            // Dapper buffers Query results by default, so all rows are read before the using block
            // disposes the connection.
            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                return cn.Query<VendorModel>(sql, new { VendorId = vendorId });
            }
        }
        public IEnumerable<VendorModel> GetVendors(bool archived)
        {
            // Becomes the upper bound for VEND_Archived: 0 returns only rows with VEND_Archived 0
            // or less, and 1 also returns rows with VEND_Archived 1.
            int modelArchived = 0;

            if (archived == true)
            {
                modelArchived = 1;
            }

            // Vendor ids 0 and 1 never appear because of the id greater than 1 filter; the rest of
            // the select matches GetVendor.
            string sql = @"        
                    SELECT 
                         V.[VEND_id_num]
                        ,V.[VEND_name]
                        ,V.[VEND_addr1]
                        ,V.[VEND_addr2]
                        ,V.[VEND_city]
                        ,V.[VEND_state]
                        ,V.[VEND_zip_code]
                        ,V.[VEND_zip_code_ext]
                        ,V.[VEND_country]
                        ,V.[VEND_foreign_zipcode]
                        ,V.[VEND_phone]
                        ,V.[VEND_1099_YN]
                        ,V.[VEND_tax_idnum]
                        ,V.[VEND_fax]
                        ,V.[VEND_remit_addr]
                        ,V.[VEND_remit_city]
                        ,V.[VEND_remit_state]
                        ,V.[VEND_remit_zipcode]
                        ,V.[VEND_remit_zipcode_ext]
                        ,V.[VEND_datetime]
                        ,V.[ORIG_code]
                        ,V.[VEND_last_user]
                        ,V.[VEND_email_addr]              
                        ,V.[Vend_3rdParty_admin]
                        ,V.[VEND_acct_number]
                        ,V.[Vend_Remit_Name]
                        ,V.[VEND_Archived]
                        ,V.[VEND_remit_addr2]
                        ,V.[VEND_1099_Type]
                        ,V.[VEND_USE_DOCUMENT]
                        ,V.[VEND_INACTIVE]
                        ,V.[VEND_REMARKS]
                        ,V.[VEND_EIN_SW]
                        ,V.[VEND_created]
                        ,V.[VEND_ArvestEPay]
                        ,V.[VEND_EPay]
                        ,V.[VEND_PCMP_FLAG]
                        ,VN.[V1099_full_Name] AS FullName1099
                        ,VN.[v1099_fname] AS FirstName1099
                        ,VN.[v1099_mi] AS MiddleInitial1099
                        ,VN.[v1099_lname] AS LastName1099
                        ,VN.[v1099_suff] AS Suffix1099
                        ,CASE WHEN P.VEND_id_num IS NOT NULL THEN 1 ELSE 0 END AS IsPayrollPayee
                        ,CASE WHEN E.VEND_id_num IS NOT NULL THEN 1 ELSE 0 END AS IsEmployee
                    FROM 
                        [dbo].[VEND_INFO] V
                    LEFT JOIN 
                        [dbo].[Vend1099_Name] VN ON V.VEND_tax_idnum = VN.v1099_taxnum
                    LEFT JOIN 
                        [dbo].[PYRL_PAYEES] P ON V.VEND_id_num = P.VEND_id_num AND P.VEND_id_num <> 0
                    LEFT JOIN 
                        [dbo].[EMPL_Recs] E ON V.VEND_id_num = E.VEND_id_num
                    WHERE             
                v.VEND_id_num > 1
            AND 
                VEND_Archived <= @Archived
            ORDER BY
                VEND_name";

            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // Example: GetVendors(false) binds @Archived = 0, so a vendor with VEND_Archived =
                // 1 is left out; GetVendors(true) binds 1 and includes it.
                return cn.Query<VendorModel>(sql, new { Archived = modelArchived });
            }
        }

        /// <summary>
        /// Returns only listing columns, so the other VendorModel properties stay at their
        /// defaults, and vendors with an employee record are always excluded.
        /// </summary>
        public IEnumerable<VendorModel> GetVendorsPartialModelsForListing(bool archived, bool Payroll, bool AP, bool Vendor1099Only)
        {
            // Same 0 or 1 archived bound as in GetVendors.
            int modelArchived = 0;

            if (archived == true)
            {
                modelArchived = 1;
            }

            // Payroll alone gives PR and AP alone gives AP; both flags set or both clear give the
            // two codes together. The text is picked from fixed literals, never built from caller
            // input.
            string origCodes = (Payroll && !AP) ? "('PR')" : (AP && !Payroll) ? "('AP')" : "('AP', 'PR')";

            // An empty string adds no filter, so 1099 status then does not limit the list.
            string addedWhere = Vendor1099Only ? "AND V.VEND_1099_YN = 1" : "";

            // The two fragments are joined directly into the SQL text, so each must stay a
            // complete clause; addedWhere either starts with AND or is empty.
            string sql = @"        
                    SELECT 
                         V.[VEND_id_num]
                        ,V.[VEND_name]
                        ,V.[VEND_1099_YN]
                        ,V.[ORIG_code]
                        ,V.[VEND_INACTIVE]
                        ,V.[VEND_EPay]
                        ,CASE WHEN P.VEND_id_num IS NOT NULL THEN 1 ELSE 0 END AS IsPayrollPayee
                        ,CASE WHEN E.VEND_id_num IS NOT NULL THEN 1 ELSE 0 END AS IsEmployee
                    FROM 
                        [dbo].[VEND_INFO] V
                    LEFT JOIN 
                        [dbo].[Vend1099_Name] VN ON V.VEND_tax_idnum = VN.v1099_taxnum
                    LEFT JOIN 
                        [dbo].[PYRL_PAYEES] P ON V.VEND_id_num = P.VEND_id_num AND P.VEND_id_num <> 0
                    LEFT JOIN 
                        [dbo].[EMPL_Recs] E ON V.VEND_id_num = E.VEND_id_num
                    WHERE             
                v.VEND_id_num > 1
                AND VEND_Archived <= @Archived 
                " + addedWhere + @"
                AND ORIG_code IN " + origCodes + @"
                AND E.VEND_id_num IS NULL 
            ORDER BY
                VEND_name";

            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // Example: archived true, Payroll false, AP true and Vendor1099Only true lists
                // non-employee vendors with id above 1, VEND_Archived of 1 or less, VEND_1099_YN =
                // 1 and ORIG_code AP.
                return cn.Query<VendorModel>(sql, new { Archived = modelArchived });
            }
        }

        /// <summary>
        /// Finds non-archived vendors whose name contains the given text, so a caller can warn
        /// about likely duplicates; id removes the vendor being edited from the results.
        /// </summary>
        public IEnumerable<VendorModel> GetVendorDuplicates(string name, int id = 0)
        {
            // The name is wrapped in % on both sides, so any % or _ in it also acts as a LIKE
            // wildcard. Under SQL Server's default null concatenation a null name makes the
            // pattern null and matches nothing.
            string sql = @"SELECT 
                     V.[VEND_id_num]
                    ,V.[VEND_name]
                    ,V.[VEND_addr1]
                    ,V.[VEND_addr2]
                    ,V.[VEND_city]
                    ,V.[VEND_state]
                    ,V.[VEND_zip_code]
                    ,V.[VEND_zip_code_ext]
                    ,V.[VEND_country]
                    ,V.[VEND_foreign_zipcode]
                    ,V.[VEND_phone]
                    ,V.[VEND_1099_YN]
                    ,V.[VEND_tax_idnum]
                    ,V.[VEND_fax]
                    ,V.[VEND_remit_addr]
                    ,V.[VEND_remit_city]
                    ,V.[VEND_remit_state]
                    ,V.[VEND_remit_zipcode]
                    ,V.[VEND_remit_zipcode_ext]
                    ,V.[VEND_datetime]
                    ,V.[ORIG_code]
                    ,V.[VEND_last_user]
                    ,V.[VEND_email_addr]              
                    ,V.[Vend_3rdParty_admin]
                    ,V.[VEND_acct_number]
                    ,V.[Vend_Remit_Name]
                    ,V.[VEND_Archived]
                    ,V.[VEND_remit_addr2]
                    ,V.[VEND_1099_Type]
                    ,V.[VEND_USE_DOCUMENT]
                    ,V.[VEND_INACTIVE]
                    ,V.[VEND_REMARKS]
                    ,V.[VEND_EIN_SW]
                    ,V.[VEND_created]
                    ,V.[VEND_ArvestEPay]
                    ,V.[VEND_EPay]
                    ,V.[VEND_PCMP_FLAG]
                    ,VN.[V1099_full_Name] AS FullName1099
                    ,VN.[v1099_fname] AS FirstName1099
                    ,VN.[v1099_mi] AS MiddleInitial1099
                    ,VN.[v1099_lname] AS LastName1099
                    ,VN.[v1099_suff] AS Suffix1099
                    ,CASE WHEN P.VEND_id_num IS NOT NULL THEN 1 ELSE 0 END AS IsPayrollPayee
                    ,CASE WHEN E.VEND_id_num IS NOT NULL THEN 1 ELSE 0 END AS IsEmployee
                FROM 
                    [dbo].[VEND_INFO] V
                LEFT JOIN 
                    [dbo].[Vend1099_Name] VN ON V.VEND_tax_idnum = VN.v1099_taxnum
                LEFT JOIN 
                    [dbo].[PYRL_PAYEES] P ON V.VEND_id_num = P.VEND_id_num AND P.VEND_id_num <> 0
                LEFT JOIN 
                    [dbo].[EMPL_Recs] E ON V.VEND_id_num = E.VEND_id_num  
            WHERE
	            v.VEND_Archived = 0 
	        AND 
                (v.Vend_Name LIKE '%'+ @VendorName + '%')
	        AND 
                (v.Vend_ID_Num = 0 OR v.Vend_ID_Num <> @VendorID)
            ORDER BY
                VEND_name";

            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // Example: with id 15, vendor 15 is dropped by the id condition; with the default
                // id 0 the condition passes every row, so all matching vendors return. A vendor
                // whose own id is 0 always passes.
                return cn.Query<VendorModel>(sql, new { VendorID = id, VendorName = name });
            }
        }



        /// <summary>
        /// Runs a series of simple updates on the vendor info table.
        /// Each statement is executed as a separate request; a failing statement
        ///     does not stop the remaining ones.
        /// </summary>
        /// <returns>true if all updates succeed, false if any fails</returns>
        public bool VendorInfoUpdates()
        {
            // Starts true and only turns false, so one failed statement marks the whole run as
            // failed.
            bool vendorInfoUpdates = true;

            //set update statements
            List<string> updates = new List<string>()
            {
                "UPDATE Vend_info SET orig_code = 'AP' WHERE (orig_code = 'AF' or orig_code = 'TR')",
                "UPDATE Vend_info SET orig_code = 'PR' WHERE vend_id_num in(SELECT vend_id_num FROM pyrl_payees)",
                "UPDATE Vend_Info SET Vend_1099_YN = 0 WHERE Vend_1099_YN IS NULL",
                "UPDATE Vend_Info SET Vend_Archived = 1, Vend_Inactive = 2 WHERE Vend_Inactive = 1"
            };

            //iterate through sqls
            foreach(var update in updates)
            {
                try
                {
                    // No parameters are passed, and 600 goes to the data-access call as its
                    // timeout argument.
                    DataAccess.ExecuteCommand(update, null, 600);
                }
                catch(Exception)
                {
                    // The exception is swallowed so the remaining statements still run; only the
                    // returned flag shows a failure.
                    vendorInfoUpdates = false;
                }
            }
            // Order matters: a payroll payee coded AF is first changed to AP and then to PR by the
            // second statement. The last statement changes Vend_Inactive from 1 to 2, so a later
            // run does not match those rows again.
            return vendorInfoUpdates;
        }


        public int UpdateVendor(VendorModel vendor)
        {
            // A null model runs no update and returns 0, the same value as an update that matches
            // no row.
            if (vendor == null) 
            { 
                return 0; 
            }

            int vendor_id;
            // ORIG_code and the payment and flag columns after VEND_EIN_SW are not in the SET
            // list, so an update keeps their stored values no matter what the model holds.
            string sql = @"UPDATE [Vend_Info] SET 
                    VEND_name = @VEND_name,
                    VEND_addr1 = @VEND_addr1,
                    VEND_addr2 = @VEND_addr2,
                    VEND_city = @VEND_city,
                    VEND_state = @VEND_state,
                    VEND_zip_code = @VEND_zip_code,
                    VEND_zip_code_ext = @VEND_zip_code_ext,
                    VEND_country = @VEND_country,
                    VEND_foreign_zipcode = @VEND_foreign_zipcode,
                    VEND_phone = @VEND_phone,
                    VEND_1099_YN = @VEND_1099_YN,
                    VEND_tax_idnum = @VEND_tax_idnum,
                    VEND_fax = @VEND_fax,
                    VEND_remit_addr = @VEND_remit_addr,
                    VEND_remit_city = @VEND_remit_city,
                    VEND_remit_state = @VEND_remit_state,
                    VEND_remit_zipcode = @VEND_remit_zipcode,
                    VEND_remit_zipcode_ext = @VEND_remit_zipcode_ext,
                    VEND_last_user = @VEND_last_user,
                    VEND_email_addr = @VEND_email_addr,
                    Vend_3rdParty_admin = @Vend_3rdParty_admin,
                    VEND_acct_number = @VEND_acct_number,
                    Vend_Remit_Name = @Vend_Remit_Name,
                    VEND_Archived = @VEND_Archived,
                    VEND_remit_addr2 = @VEND_remit_addr2,
                    VEND_1099_Type = @VEND_1099_Type,
                    VEND_USE_DOCUMENT = @VEND_USE_DOCUMENT,
                    VEND_INACTIVE = @VEND_INACTIVE,
                    VEND_REMARKS = @VEND_REMARKS,
                    VEND_EIN_SW = @VEND_EIN_SW 
                WHERE 
                    VEND_id_num = @Vend_id_num";

            using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
            {
                // Execute returns the number of rows affected, not an id: 1 when VEND_id_num
                // matched one row, 0 when none did.
                vendor_id = cn.Execute(sql,
                new
                {
                    VEND_id_num = vendor.Id,
                    VEND_Name = vendor.Name,
                    VEND_Addr1 = vendor.VEND_addr1,
                    VEND_Addr2 = vendor.VEND_addr2,
                    VEND_City = vendor.VEND_city,
                    VEND_State = vendor.VEND_state,
                    VEND_Zip_Code = vendor.VEND_zip_code,
                    VEND_Zip_Code_Ext = vendor.VEND_zip_code_ext,
                    VEND_Country = vendor.VEND_country,
                    VEND_Foreign_ZipCode = vendor.VEND_foreign_zipcode,
                    VEND_Phone = vendor.VEND_phone,
                    Vend_Fax = vendor.VEND_fax,
                    VEND_Email_Addr = vendor.VEND_email_addr,
                    VEND_1099_YN = vendor.VEND_1099_YN,
                    VEND_1099_Type = vendor.VEND_1099_Type,
                    VEND_Tax_IDNum = vendor.VEND_tax_idnum,
                    VEND_Remit_Name = vendor.Vend_Remit_Name,
                    VEND_Remit_Addr = vendor.VEND_remit_addr,
                    VEND_Remit_Addr2 = vendor.VEND_remit_addr2,
                    VEND_Remit_City = vendor.VEND_remit_city,
                    VEND_Remit_State = vendor.VEND_remit_state,
                    VEND_Remit_Zipcode = vendor.VEND_remit_zipcode,
                    VEND_Remit_Zipcode_Ext = vendor.VEND_remit_zipcode_ext,
                    VEND_Acct_Number = vendor.VEND_acct_number,
                    VEND_Archived = vendor.VEND_Archived,
                    VEND_Use_Document = vendor.VEND_USE_DOCUMENT,
                    VEND_Inactive = vendor.VEND_INACTIVE,
                    VEND_Remarks = vendor.VEND_REMARKS,
                    VEND_EIN_SW = vendor.VEND_EIN_SW,
                    Vend_3rdParty_Admin = vendor.Vend_3rdParty_admin,
                    VEND_Last_User = vendor.VEND_last_user
                });
            }

            // Callers get the affected row count that Execute returned, so 0 means nothing was
            // updated.
            return vendor_id;
        }

        /// <summary>
        /// Follows the standard dispose pattern with an empty managed branch; the only effect is to
        /// set disposedValue.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                }
            }

            disposedValue = true;
        }

        public void Dispose()
        {
            // No finalizer is declared, so only this explicit call ever passes disposing as true.
            Dispose(disposing: true);
        }
    }
}
