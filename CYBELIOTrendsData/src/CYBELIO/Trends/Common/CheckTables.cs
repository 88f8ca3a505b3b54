using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Serilog;
using CYBELIO.Trends.Data;

namespace CYBELIO.Trends.Common
{
    /// <summary>
    /// Procedures to check and update table structures after patches or updates.
    /// </summary>
    /// <remarks>
    /// Class: CheckTables
    /// </remarks>
    public class CheckTables
    {
        // Perform checks

        /// <summary>
        /// Completes table checks to make sure tables are up to date if not new table structure
        /// is updated.
        /// </summary>
        /// <remarks>
        /// Procedure: CheckTablesTrends()
        /// </remarks>
        public void CheckTablesTrends(IDataAccess dataAccess, ILogger logger)
        {
            // Steps are only collected here and run after the try block. If building the list
            // throws partway, the steps already queued still run and the rest are skipped.
            List<string> queries = new List<string>();

            try
            {
                // This column must exist before it is read just below. On a database that never
                // had it, the column is added with default 0, so every version block below runs.
                string q = @"If Not EXISTS(SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'sys_info' and column_name = 'SYSI_TableCheckVersion') ALTER TABLE [DBO].sys_info ADD SYSI_TableCheckVersion int not null default 0";
                dataAccess.ExecuteCommand(q, null, 600);

                // if 0 then run all checks
                DataRow row = dataAccess.GetDataTable("SELECT SYSI_TableCheckVersion from sys_info", null, 600).Rows[0];
                // The version is read from the first row of sys_info only. If sys_info has no
                // rows, Rows[0] throws, the catch logs it, and nothing is queued at all.
                int tableCheckVersion = int.Parse(row[0].ToString());

                // The blocks use <= and are not exclusive, so a database at version N runs every
                // block from N upward, in order. Version 0 runs them all, and version 3 runs the
                // blocks for 3 through 8.
                if (tableCheckVersion <= 0)
                {
                    // General Tables
                    queries.Add(
                        @"if (select count(dmv5_number) from dim5_vals where dmv5_year = 2016 and dmv5_number = 256 and DMV5_rev_exp = 'E') = 0 
                        begin
                            insert into dim5_vals(DMV5_rev_exp, dmv5_year, DMV5_number, dmv5_descr, dmv5_type, DMV5_invalid_YN, DMV5_federal_YN, DMV5_omit_YN, DMV5_Cert_YN, DMV5_Last_User, DMV5_non_standard_YN) values('E', 2016, 256, 'Employer Cont. Match Cert', 'B', '0', '0', '0', '0', 'Dim Update', '0')
                        end");
                    queries.Add(
                        @"if (select count(dmv5_number) from dim5_vals where dmv5_year = 2016 and dmv5_number = 266 and DMV5_rev_exp = 'E') = 0 
                        begin
                            insert into dim5_vals(DMV5_rev_exp, dmv5_year, DMV5_number, dmv5_descr, dmv5_type, DMV5_invalid_YN, DMV5_federal_YN, DMV5_omit_YN, DMV5_Cert_YN, DMV5_Last_User, DMV5_non_standard_YN) values('E', 2016, 266, 'Employer Cont. Match Non Cert', 'B', '0', '0', '0', '0', 'Dim Update', '0')
                        end");
                    queries.Add(
                        @"if (select count(dmv5_number) from dim5_vals where dmv5_year = 2017 and dmv5_number = 256 and DMV5_rev_exp = 'E') = 0 
                        begin
                            insert into dim5_vals(DMV5_rev_exp, dmv5_year, DMV5_number, dmv5_descr, dmv5_type, DMV5_invalid_YN, DMV5_federal_YN, DMV5_omit_YN, DMV5_Cert_YN, DMV5_Last_User, DMV5_non_standard_YN) values('E', 2017, 256, 'Employer Cont. Match Cert', 'B', '0', '0', '0', '0', 'Dim Update', '0')
                        end");
                    queries.Add(
                        @"if (select count(dmv5_number) from dim5_vals where dmv5_year = 2017 and dmv5_number = 266 and DMV5_rev_exp = 'E') = 0 
                        begin
                            insert into dim5_vals(DMV5_rev_exp, dmv5_year, DMV5_number, dmv5_descr, dmv5_type, DMV5_invalid_YN, DMV5_federal_YN, DMV5_omit_YN, DMV5_Cert_YN, DMV5_Last_User, DMV5_non_standard_YN) values('E', 2017, 266, 'Employer Cont. Match Non Cert', 'B', '0', '0', '0', '0', 'Dim Update', '0')
                        end");
                    queries.Add(
                        @"if (select count(dmv5_number) from dim5_vals where dmv5_year = 2018 and dmv5_number = 256 and DMV5_rev_exp = 'E') = 0 
                        begin
                            insert into dim5_vals(DMV5_rev_exp, dmv5_year, DMV5_number, dmv5_descr, dmv5_type, DMV5_invalid_YN, DMV5_federal_YN, DMV5_omit_YN, DMV5_Cert_YN, DMV5_Last_User, DMV5_non_standard_YN) values('E', 2018, 256, 'Employer Cont. Match Cert', 'B', '0', '0', '0', '0', 'Dim Update', '0')
                        end");
                    queries.Add(
                        @"if (select count(dmv5_number) from dim5_vals where dmv5_year = 2018 and dmv5_number = 266 and DMV5_rev_exp = 'E') = 0 
                        begin
                            insert into dim5_vals(DMV5_rev_exp, dmv5_year, DMV5_number, dmv5_descr, dmv5_type, DMV5_invalid_YN, DMV5_federal_YN, DMV5_omit_YN, DMV5_Cert_YN, DMV5_Last_User, DMV5_non_standard_YN) values('E', 2018, 266, 'Employer Cont. Match Non Cert', 'B', '0', '0', '0', '0', 'Dim Update', '0')
                        end");
                    queries.Add(
                        @"if (select count(dmv5_number) from dim5_vals where dmv5_year = 2019 and dmv5_number = 256 and DMV5_rev_exp = 'E') = 0 
                        begin
                            insert into dim5_vals(DMV5_rev_exp, dmv5_year, DMV5_number, dmv5_descr, dmv5_type, DMV5_invalid_YN, DMV5_federal_YN, DMV5_omit_YN, DMV5_Cert_YN, DMV5_Last_User, DMV5_non_standard_YN) values('E', 2019, 256, 'Employer Cont. Match Cert', 'B', '0', '0', '0', '0', 'Dim Update', '0')
                        end");
                    queries.Add(
                        @"if (select count(dmv5_number) from dim5_vals where dmv5_year = 2019 and dmv5_number = 266 and DMV5_rev_exp = 'E') = 0 
                        begin
                            insert into dim5_vals(DMV5_rev_exp, dmv5_year, DMV5_number, dmv5_descr, dmv5_type, DMV5_invalid_YN, DMV5_federal_YN, DMV5_omit_YN, DMV5_Cert_YN, DMV5_Last_User, DMV5_non_standard_YN) values('E', 2019, 266, 'Employer Cont. Match Non Cert', 'B', '0', '0', '0', '0', 'Dim Update', '0')
                        end");
                    queries.Add(
                        @"if (select count(dmv5_number) from dim5_vals where dmv5_year = 2020 and dmv5_number = 256 and DMV5_rev_exp = 'E') = 0 
                        begin
                            insert into dim5_vals(DMV5_rev_exp, dmv5_year, DMV5_number, dmv5_descr, dmv5_type, DMV5_invalid_YN, DMV5_federal_YN, DMV5_omit_YN, DMV5_Cert_YN, DMV5_Last_User, DMV5_non_standard_YN) values('E', 2020, 256, 'Employer Cont. Match Cert', 'B', '0', '0', '0', '0', 'Dim Update', '0')
                        end");
                    queries.Add(
                        @"if (select count(dmv5_number) from dim5_vals where dmv5_year = 2020 and dmv5_number = 266 and DMV5_rev_exp = 'E') = 0 
                        begin
                            insert into dim5_vals(DMV5_rev_exp, dmv5_year, DMV5_number, dmv5_descr, dmv5_type, DMV5_invalid_YN, DMV5_federal_YN, DMV5_omit_YN, DMV5_Cert_YN, DMV5_Last_User, DMV5_non_standard_YN) values('E', 2020, 266, 'Employer Cont. Match Non Cert', 'B', '0', '0', '0', '0', 'Dim Update', '0')
                        end");
                    queries.Add(
                        @"if (select count(dmv5_number) from dim5_vals where dmv5_year = 2021 and dmv5_number = 256 and DMV5_rev_exp = 'E') = 0 
                        begin
                            insert into dim5_vals(DMV5_rev_exp, dmv5_year, DMV5_number, dmv5_descr, dmv5_type, DMV5_invalid_YN, DMV5_federal_YN, DMV5_omit_YN, DMV5_Cert_YN, DMV5_Last_User, DMV5_non_standard_YN) values('E', 2021, 256, 'Employer Cont. Match Cert', 'B', '0', '0', '0', '0', 'Dim Update', '0')
                        end");
                    queries.Add(
                        @"if (select count(dmv5_number) from dim5_vals where dmv5_year = 2021 and dmv5_number = 266 and DMV5_rev_exp = 'E') = 0 
                        begin
                            insert into dim5_vals(DMV5_rev_exp, dmv5_year, DMV5_number, dmv5_descr, dmv5_type, DMV5_invalid_YN, DMV5_federal_YN, DMV5_omit_YN, DMV5_Cert_YN, DMV5_Last_User, DMV5_non_standard_YN) values('E', 2021, 266, 'Employer Cont. Match Non Cert', 'B', '0', '0', '0', '0', 'Dim Update', '0')
                        end");
                    queries.Add(
                        @"if (select count(dmv5_number) from dim5_vals where dmv5_year = 2022 and dmv5_number = 256 and DMV5_rev_exp = 'E') = 0 
                        begin
                            insert into dim5_vals(DMV5_rev_exp, dmv5_year, DMV5_number, dmv5_descr, dmv5_type, DMV5_invalid_YN, DMV5_federal_YN, DMV5_omit_YN, DMV5_Cert_YN, DMV5_Last_User, DMV5_non_standard_YN) values('E', 2022, 256, 'Employer Cont. Match Cert', 'B', '0', '0', '0', '0', 'Dim Update', '0')
                        end");
                    queries.Add(
                        @"if (select count(dmv5_number) from dim5_vals where dmv5_year = 2022 and dmv5_number = 266 and DMV5_rev_exp = 'E') = 0 
                        begin
                            insert into dim5_vals(DMV5_rev_exp, dmv5_year, DMV5_number, dmv5_descr, dmv5_type, DMV5_invalid_YN, DMV5_federal_YN, DMV5_omit_YN, DMV5_Cert_YN, DMV5_Last_User, DMV5_non_standard_YN) values('E', 2022, 266, 'Employer Cont. Match Non Cert', 'B', '0', '0', '0', '0', 'Dim Update', '0')
                        end");
                    queries.Add(
                        @"if (select count(dmv5_number) from dim5_vals where dmv5_year = 2023 and dmv5_number = 256 and DMV5_rev_exp = 'E') = 0 
                        begin
                            insert into dim5_vals(DMV5_rev_exp, dmv5_year, DMV5_number, dmv5_descr, dmv5_type, DMV5_invalid_YN, DMV5_federal_YN, DMV5_omit_YN, DMV5_Cert_YN, DMV5_Last_User, DMV5_non_standard_YN) values('E', 2023, 256, 'Employer Cont. Match Cert', 'B', '0', '0', '0', '0', 'Dim Update', '0')
                        end");
                    queries.Add(
                        @"if (select count(dmv5_number) from dim5_vals where dmv5_year = 2023 and dmv5_number = 266 and DMV5_rev_exp = 'E') = 0 
                        begin
                            insert into dim5_vals(DMV5_rev_exp, dmv5_year, DMV5_number, dmv5_descr, dmv5_type, DMV5_invalid_YN, DMV5_federal_YN, DMV5_omit_YN, DMV5_Cert_YN, DMV5_Last_User, DMV5_non_standard_YN) values('E', 2023, 266, 'Employer Cont. Match Non Cert', 'B', '0', '0', '0', '0', 'Dim Update', '0')
                        end");
                    queries.Add(
                        @"if (select count(dmv5_number) from dim5_vals where dmv5_year = 2024 and dmv5_number = 256 and DMV5_rev_exp = 'E') = 0 
                        begin
                            insert into dim5_vals(DMV5_rev_exp, dmv5_year, DMV5_number, dmv5_descr, dmv5_type, DMV5_invalid_YN, DMV5_federal_YN, DMV5_omit_YN, DMV5_Cert_YN, DMV5_Last_User, DMV5_non_standard_YN) values('E', 2024, 256, 'Employer Cont. Match Cert', 'B', '0', '0', '0', '0', 'Dim Update', '0')
                        end");
                    queries.Add(
                        @"if (select count(dmv5_number) from dim5_vals where dmv5_year = 2024 and dmv5_number = 266 and DMV5_rev_exp = 'E') = 0 
                        begin
                            insert into dim5_vals(DMV5_rev_exp, dmv5_year, DMV5_number, dmv5_descr, dmv5_type, DMV5_invalid_YN, DMV5_federal_YN, DMV5_omit_YN, DMV5_Cert_YN, DMV5_Last_User, DMV5_non_standard_YN) values('E', 2024, 266, 'Employer Cont. Match Non Cert', 'B', '0', '0', '0', '0', 'Dim Update', '0')
                        end");

                    // Each index is created only when no index of that name exists on the table,
                    // so reruns are no-ops.
                    queries.Add(@"if not exists(select sys.indexes.name from sys.indexes where name = 'index_DMCT_paye_key' and object_id = Object_ID('Dim_cats'))
                    begin
                        create nonclustered index [index_DMCT_paye_key] on Dim_cats (DMCT_paye_key)
                    end");

                    queries.Add(@"if not exists(select sys.indexes.name from sys.indexes where name = 'index_PMDR_dim_key1' and object_id = Object_ID('Prim_Dim_Rules'))
                    begin
                        create nonclustered index [index_PMDR_dim_key1] on Prim_Dim_Rules (PMDR_dim_key1)
                    end");

                    queries.Add(@"if not exists(select sys.indexes.name from sys.indexes where name = 'index_Pyrl_Hist_PratKey' and object_id = Object_ID('pyrl_hist'))
                    begin
                        create nonclustered index [index_Pyrl_Hist_PratKey] on pyrl_hist (prat_autoinc_key)
                    end");

                    queries.Add(@"if not exists(select sys.indexes.name from sys.indexes where name = 'index_Pyrl_Hist_EmpKey' and object_id = Object_ID('pyrl_hist'))
                    begin
                        create nonclustered index [index_Pyrl_Hist_EmpKey] on pyrl_hist (empl_autoinc_key)
                    end");

                    queries.Add(@"if not exists(select sys.indexes.name from sys.indexes where name = 'index_Pyrl_Hist_PHTR_Date' and object_id = Object_ID('pyrl_hist'))
                    begin
                        create nonclustered index [index_Pyrl_Hist_PHTR_Date] on pyrl_hist (phtr_date)
                    end");

                    queries.Add(@"if not exists(select sys.indexes.name from sys.indexes where name = 'index_EMPL_By_Year_EmpKey' and object_id = Object_ID('Empl_by_year'))
                    begin
                        create nonclustered index [index_EMPL_By_Year_EmpKey] on Empl_by_year (empl_autoinc_key)
                    end");

                    queries.Add(@"if not exists(select sys.indexes.name from sys.indexes where name = 'index_EMPL_By_Year_EmpKey' and object_id = Object_ID('Empl_by_year'))
                    begin
                        create nonclustered index [index_EMPL_By_Year_EmpKey] on Empl_by_year (empl_autoinc_key)
                    end");

                    queries.Add(@"if not exists(select sys.indexes.name from sys.indexes where name = 'index_PYRl_AUTH_EmpKey' and object_id = Object_ID('pyrl_auth'))
                    begin
                        create nonclustered index [index_PYRl_AUTH_EmpKey] on pyrl_auth (empl_autoinc_key)
                    end");

                    queries.Add(@"if not exists(select sys.indexes.name from sys.indexes where name = 'index_EMPL_PAYEES_EmpKey' and object_id = Object_ID('empl_payees'))
                    begin
                        create nonclustered index [index_EMPL_PAYEES_EmpKey] on empl_payees (empl_autoinc_key)
                    end");

                    queries.Add(@"if not exists(select sys.indexes.name from sys.indexes where name = 'index_EMPL_PRIVATE_EmpKey' and object_id = Object_ID('empl_private'))
                    begin
                        create nonclustered index [index_EMPL_PRIVATE_EmpKey] on empl_private (empl_autoinc_key)
                    end");

                    queries.Add(@"if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[SMTP_Settings]') and OBJECTPROPERTY(id, N'IsUserTable') = 1) CREATE TABLE [dbo].[SMTP_Settings]([SMTP_autoinc_key] [int] identity(1,1), [SMTP_Module] [varchar] (80) NOT NULL default '', [SMTP_VerifyConnection] [tinyint] NOT NULL default 0, [SMTP_Host] [varchar] (80) NOT NULL default '', [SMTP_UserName] [varchar] (80) NOT NULL default '', [SMTP_Password] [varchar] (255) NOT NULL default '',[SMTP_FromDisplayName] [varchar] (80) NOT NULL default '', [SMTP_FromEMailName] [varchar] (80) NOT NULL default '',[SMTP_Port] [INT] NOT NULL default 25, [SMTP_AUTHMETHOD] [varchar] (20) NOT NULL default '', [SMTP_TLSSSL] [tinyint] NOT NULL default 0,[SMTP_LoginDomain] [varchar] (80) NOT NULL default '')");
                    queries.Add(@"if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[PyrlDD_Email]') and OBJECTPROPERTY(id, N'IsUserTable') = 1) CREATE TABLE [dbo].[PyrlDD_Email] ([PRDDE_ON] [tinyint] NOT NULL default 0, [PRDDE_AllowUserEdits] [tinyint] NOT NULL default 0, [PRDDE_UserPWrdType] [tinyint] NOT NULL default 0, [PRDDE_UserChecks] [tinyint] NOT NULL default 0, [PRDDE_UserLeave] [tinyint] NOT NULL default 0,[PRDDE_TestEM_Message] [varchar] (400) NOT NULL default '',[PRDDE_Extra_Message] [varchar] (400) NOT NULL default '')");

                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'CHK_REG' AND COLUMN_NAME = 'CKRG_DD_Status') ALTER TABLE [DBO].CHK_REG ADD CKRG_DD_Status varchar(1) NOT NULL default 'A'");
                    queries.Add("IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'inv_detl' AND COLUMN_NAME = 'IVDT_MAINT_VENDORNAME') ALTER TABLE inv_detl add IVDT_MAINT_VENDORNAME varchar(50) not null default ''");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'CHK_REG' AND COLUMN_NAME = 'CKRG_DD_RELDate') ALTER TABLE [DBO].CHK_REG ADD CKRG_DD_RelDate smalldatetime NOT NULL default '1900-01-01'");
                    queries.Add(
                        @"if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[BoldCodeGM_Updates]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)
                     CREATE TABLE [dbo].[BoldCodeGM_Updates] ([BCGM_UPDT_Fisyr] [int] not null default 0,[BCGM_UPDT_Update_Sw] [tinyint] NOT NULL default 0,[BCGM_UPDT_LastUpdate] [varchar](16) NOT NULL default '2010-05-01 00:00',
                     [BCGM_UPDT_DimNum] [tinyint] NOT NULL default 0)");
                    queries.Add("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'SYS_INFO' AND COLUMN_NAME = 'SYSI_USE_MICRE13B') ALTER TABLE [DBO].SYS_INFO ADD SYSI_USE_MICRE13B int NOT NULL default 0");
                    // The last three characters of actr_id_num become dmv9_number for 2024 rows.
                    // The <> test skips rows that already agree.
                    queries.Add("update a set dmv9_number = right(actr_id_num, 3) from acct_trans a where actr_year = 2024 and right(actr_id_num,3) <> a.dmv9_number");

                    // The outer check skips databases that do not have SDE_FRG at all, so no error
                    // is raised there.
                    queries.Add(
                        @"IF  EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'SDE_FRG') 
                    begin
                        IF not EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'SDE_FRG' AND COLUMN_NAME = 'SFRG_PRATKEY')
                        begin
                            ALTER TABLE [DBO].SDE_FRG ADD SFRG_PRATKEY int not null default 0
                        end
                    end");

                    queries.Add(
                        @"IF  EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'SDE_SAL') 
                    begin
                        IF not EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'SDE_SAL' AND COLUMN_NAME = 'SSAL_PRATKEY')
                        begin
                            ALTER TABLE [DBO].SDE_SAL ADD SSAL_PRATKEY int not null default 0
                        end
                    end");
                    queries.Add(@"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'Checks' AND COLUMN_NAME = 'CHKS_VendAcctNumber') ALTER TABLE [DBO].Checks ADD CHKS_VendAcctNumber varchar(50) NOT NULL default ''");
                    queries.Add(@"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'EMPL_BY_YEAR' AND COLUMN_NAME = 'EMBY_Comments') ALTER TABLE [DBO].EMPL_BY_YEAR ADD EMBY_Comments varchar(256) NOT NULL default ''");
                    queries.Add(@"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'passwrds' AND COLUMN_NAME = 'PASS_EditReqs') ALTER TABLE [DBO].passwrds ADD PASS_EditReqs int NOT NULL default '0'");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'empl_private' AND COLUMN_NAME = 'Empv_Use_Okla_W4') ALTER TABLE [DBO].empl_private ADD Empv_Use_Okla_W4 tinyint NOT NULL default 0");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'empl_private' AND COLUMN_NAME = 'Empv_Okla_Martl_Stat') ALTER TABLE [DBO].empl_private ADD Empv_Okla_Martl_Stat varchar(1) NOT NULL default ''");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'empl_private' AND COLUMN_NAME = 'Empv_Okla_Num_Deps') ALTER TABLE [DBO].empl_private ADD Empv_Okla_Num_Deps smallint NOT NULL default 0");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'Empl_Private' AND COLUMN_NAME = 'Empv_Use_Fed_W4') ALTER TABLE [DBO].Empl_Private ADD Empv_Use_Fed_W4 tinyint NOT NULL Default 0");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'Empl_Private' AND COLUMN_NAME = 'Empv_Fed_W4_Step1') ALTER TABLE [DBO].Empl_Private ADD Empv_Fed_W4_Step1 tinyint NOT NULL Default 0");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'Empl_Private' AND COLUMN_NAME = 'Empv_Fed_W4_Amount') ALTER TABLE [DBO].Empl_Private ADD Empv_Fed_W4_Amount Decimal(13,2) NOT NULL Default 0.0");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'Empl_Private' AND COLUMN_NAME = 'Empv_Fed_W4_Deduct') ALTER TABLE [DBO].Empl_Private ADD Empv_Fed_W4_Deduct Decimal(13,2) NOT NULL Default 0.0");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'Empl_Private' AND COLUMN_NAME = 'Empv_Fed_W4_Dependent') ALTER TABLE [DBO].Empl_Private ADD Empv_Fed_W4_Dependent Decimal(13,2) NOT NULL Default 0.0");
                    queries.Add(@"IF NOT EXISTS (SELECT * from dbo.sysobjects WHERE id = object_id(N'[dbo].[BoldCodeGM_Updates]') AND OBJECTPROPERTY(id, N'IsUserTable') = 1) CREATE TABLE [dbo].[BoldCodeGM_Updates] ([BCGM_Updt_Fisyr] [int] not null default 0, [BCGM_Updt_Update_Sw] [tinyint] NOT NULL default 0, [BCGM_Updt_LastUpdate] [varchar](16) NOT NULL default '2020-02-11', [BCGM_UPDT_DimNum] [tinyint] NOT NULL default 0)");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'BoldCodeGM_Updates' AND COLUMN_NAME = 'BCGM_Ftp_Sw') ALTER TABLE [DBO].BoldCodeGM_Updates ADD BCGM_Ftp_Sw Smallint NOT NULL Default 1");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'BoldCodeGM_Updates' AND COLUMN_NAME = 'BCGM_Ftp_Passkey') ALTER TABLE [DBO].BoldCodeGM_Updates ADD BCGM_Ftp_Passkey Int NOT NULL Default 0");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'BoldCodeGM_Updates' AND COLUMN_NAME = 'BCGM_Ftp_Datetime') ALTER TABLE [DBO].BoldCodeGM_Updates ADD BCGM_Ftp_Datetime Datetime NOT NULL Default '1900-01-01'");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'BoldCodeGM_Updates' AND COLUMN_NAME = 'BCGM_Ftp_Filepath') ALTER TABLE [DBO].BoldCodeGM_Updates ADD BCGM_Ftp_Filepath Varchar(256) NOT NULL Default ''");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'Sys_Info' AND COLUMN_NAME = 'SYSI_CLOUD_SW') ALTER TABLE [DBO].Sys_Info ADD SYSI_CLOUD_SW Smallint NOT NULL Default 0");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'Sys_Info' AND COLUMN_NAME = 'SYSI_SERVICE_SW') ALTER TABLE [DBO].Sys_Info ADD SYSI_SERVICE_SW Smallint NOT NULL Default 0");
                    queries.Add(@"IF EXISTS (SELECT * FROM dbo.sysobjects WHERE id = object_id(N'[dbo].[ConfigurationSettings]') AND OBJECTPROPERTY(id, N'IsUserTable') = 1) DROP TABLE [dbo].[ConfigurationSettings]");
                    queries.Add(
                        @"If Not EXISTS(SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'vend_info'
                       AND COLUMN_NAME = 'vend_inactive') ALTER TABLE [DBO].vend_info ADD vend_inactive tinyint NOT NULL Default 0");
                    // Rows flagged inactive as 1 are moved to archived, with inactive set to 2.
                    // After that, no row matches on a rerun unless something sets 1 again.
                    queries.Add(@"UPDATE Vend_Info SET Vend_Archived = 1, Vend_Inactive = 2 WHERE Vend_Inactive = 1");
                    queries.Add(@"IF NOT EXISTS (SELECT * FROM dbo.sysobjects WHERE id = object_id(N'[dbo].[VendorAch]') AND OBJECTPROPERTY(id, N'IsUserTable') = 1) CREATE TABLE [dbo].[VendorAch] ([ID] [int] identity(1,1), [Vend_Id_Num] [int] NOT NULL, [VendAchSw] [int] NOT NULL DEFAULT 0, [AccountType] [varchar](1) NOT NULL DEFAULT 'C', [RoutingNum] [varchar](9) NOT NULL, [AccountNum] [varchar](20) NOT NULL, [BankName] [varchar](50) NOT NULL DEFAULT '', [CreatedBy] [int] not null, [CreatedDate] [datetime] NOT NULL DEFAULT getdate(), [ModifiedBy] [int] NOT NULL, [ModifiedDate] [datetime] NOT NULL DEFAULT getdate())");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'Sys_Info' AND COLUMN_NAME = 'SYSI_TREASURY_SW') ALTER TABLE [DBO].Sys_Info ADD SYSI_TREASURY_SW Smallint NOT NULL Default 0");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'Empl_Payees' AND COLUMN_NAME = 'EMPY_Comment') ALTER TABLE [DBO].Empl_Payees ADD EMPY_Comment varchar(150) NOT NULL Default ''");
                    // The ALTER runs whenever the precision is not yet 18, and it also runs if the
                    // column is missing.
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'Req_Detl' AND COLUMN_NAME = 'Rqdt_Unitp' AND NUMERIC_PRECISION = 18) ALTER TABLE dbo.REQ_DETL ALTER COLUMN [Rqdt_UnitP] Decimal(18,3)");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'Req_Detl' AND COLUMN_NAME = 'Rqdt_Totalp' AND NUMERIC_PRECISION = 18) ALTER TABLE dbo.REQ_DETL ALTER COLUMN [Rqdt_TotalP] Decimal(18,2)");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'sys_INFO' AND COLUMN_NAME = 'sysi_Use_BXRef') ALTER TABLE [DBO].sys_INFO ADD sysi_Use_BXRef tinyint NOT NULL default 0");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='bold_xref')
                         IF EXISTS (SELECT * From INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='bold_xref') IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'bold_xref' AND COLUMN_NAME = 'BXref_src_descr' AND character_maximum_length = 50) ALTER TABLE dbo.bold_xref ALTER COLUMN BXref_src_descr varchar(255)");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='bold_xref')
                         IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'bold_xref' AND COLUMN_NAME = 'BXref_tar_descr' AND character_maximum_length = 50) ALTER TABLE dbo.bold_xref ALTER COLUMN BXref_tar_descr varchar(255)");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'VEND_AUDIT' AND COLUMN_NAME = 'Vend_Datetime') ALTER TABLE [DBO].VEND_AUDIT ADD Vend_Datetime Datetime NOT NULL Default Getdate()");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'Sys_Info' AND COLUMN_NAME = 'SYSI_TestFtpAccess_SW') ALTER TABLE [DBO].Sys_Info ADD SYSI_TestFtpAccess_SW Smallint NOT NULL Default 1");
                    // If the column does not exist, the subquery yields NULL, the comparison is
                    // unknown, and NOT of unknown is still not true. The ALTER therefore runs only
                    // when the column exists with a length other than 255.
                    queries.Add(@"IF NOT (SELECT character_maximum_length FROM INFORMATION_SCHEMA.Columns  WHERE TABLE_NAME = 'Sys_Info' AND COLUMN_NAME = 'SYSI_FTP_PASSWORD') = 255 ALTER TABLE [DBO].Sys_Info ALTER COLUMN SYSI_FTP_PASSWORD VARCHAR (255)");
                    queries.Add(@"IF NOT (SELECT character_maximum_length FROM INFORMATION_SCHEMA.Columns  WHERE TABLE_NAME = 'Sys_Info' AND COLUMN_NAME = 'SYSI_Sec_FTP_Password') = 255 ALTER TABLE [DBO].Sys_Info ALTER COLUMN SYSI_Sec_FTP_Password VARCHAR (255)");
                    queries.Add(@"IF NOT (SELECT character_maximum_length FROM INFORMATION_SCHEMA.Columns  WHERE TABLE_NAME = 'Smtp_Settings' AND COLUMN_NAME = 'Smtp_Password') = 255 ALTER TABLE [DBO].Smtp_Settings ALTER COLUMN Smtp_Password VARCHAR (255)");
                    // The values are cast to varchar(255) before the column type changes. Any text
                    // longer than 255 characters is cut off at that point. The data-type check
                    // means this runs only while the column is still text.
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns Where TABLE_NAME = 'PURC_DETL' AND COLUMN_NAME = 'PODT_DESCR' AND DATA_TYPE = 'text') BEGIN UPDATE dbo.PURC_DETL SET PODT_DESCR = CAST(PODT_DESCR as varchar(255)) ALTER TABLE dbo.PURC_DETL ALTER COLUMN [PODT_DESCR] varchar(255) End");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'Sys_Info' AND COLUMN_NAME = 'SYSI_AWS_SW') ALTER TABLE [DBO].Sys_Info ADD SYSI_AWS_SW Smallint NOT NULL Default 0");
                    queries.Add(@"UPDATE Passwrds SET pass_email_address = '' WHERE pass_email_address IS NULL");
                    // The UPDATE goes through EXEC because SQL Server compiles the whole batch
                    // before the ALTER runs. A direct reference to the new VEND_created column in
                    // the same batch would fail to compile.
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'VEND_INFO' AND COLUMN_NAME = 'VEND_created') " +
                        " BEGIN " +
                        "   ALTER TABLE dbo.VEND_INFO ADD VEND_created Datetime NOT NULL DEFAULT getdate() " +
                        "   EXEC('UPDATE dbo.VEND_INFO SET VEND_created = VEND_datetime') END ");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'Checks' AND COLUMN_NAME = 'CHKS_EPay') ALTER TABLE [DBO].Checks ADD CHKS_EPay Smallint NOT NULL Default 0");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'Vend_Info' AND COLUMN_NAME = 'VEND_EPay') ALTER TABLE [DBO].Vend_Info ADD VEND_EPay Smallint NOT NULL Default 0");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'ap_info' AND COLUMN_NAME = 'apin_EPay') ALTER TABLE [DBO].ap_info ADD apin_EPay Smallint NOT NULL Default 0");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'ap_info' AND COLUMN_NAME = 'apin_EPay_Inst') ALTER TABLE [DBO].ap_info ADD apin_EPay_Inst Smallint NOT NULL Default 0");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'purc_info' AND COLUMN_NAME = 'appo_NonKickRecieved') ALTER TABLE [DBO].purc_info ADD appo_NonKickRecieved Smallint NOT NULL Default 0");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'TRTMT_JOB_INFO'
                         AND COLUMN_NAME = 'TRJOB_POSCODE') ALTER TABLE [DBO].TRTMT_JOB_INFO ADD TRJOB_POSCODE Varchar(36) NOT NULL Default ''");
                    queries.Add(
                         @"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'sys_info'
                     AND COLUMN_NAME = 'sysi_w2_OTC_ACC_NUM') ALTER TABLE [DBO].sys_info ADD sysi_w2_OTC_ACC_NUM varchar(15) NOT NULL Default 'WTH-00000000-01'");
                    queries.Add(
                        @"if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[SYS_DesignValues]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)
                    CREATE TABLE [dbo].[SYS_DesignValues]  
                    ([SDV_key] [int] not null DEFAULT 0,  
                    [SDV_Desc] [varchar] (400) NOT NULL default '',  
                    [SDV_X1Coord] [smallint] NOT NULL default 0,  
                    [SDV_X2Coord] [smallint] NOT NULL default 0,  
                    [SDV_Y1Coord] [smallint] NOT NULL default 0, 
                    [SDV_Y2Coord] [smallint] NOT NULL default 0,  
                    [SDV_ModifiedBy] [varchar] (32) NOT NULL Default 'dbo',  
                    [SDV_ModifiedDate] [datetime] NOT NULL DEFAULT getdate()) ");
                    queries.Add(
                        @"if not exists (select * from SYS_DesignValues where SDV_Key = 1) 
                    INSERT INTO [dbo].[SYS_DesignValues]
                               ([SDV_key] 
                               ,[SDV_Desc] 
                               ,[SDV_X1Coord] 
                               ,[SDV_X2Coord] 
                               ,[SDV_Y1Coord] 
                               ,[SDV_Y2Coord]) 
                         VALUES 
                               (1,'Financial Reports Logo',1500,3000,1400,2000) ");
                    queries.Add(
                        @"if not exists (select * from SYS_DesignValues where SDV_Key = 2)
                    INSERT INTO [dbo].[SYS_DesignValues]
                               ([SDV_key] 
                               ,[SDV_Desc] 
                               ,[SDV_X1Coord] 
                               ,[SDV_X2Coord] 
                               ,[SDV_Y1Coord] 
                               ,[SDV_Y2Coord]) 
                         VALUES 
                               (2,'PO Logo',1300,2800,1400,2000)  ");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'APRV_Names' AND COLUMN_NAME = 'APRV_Hide') ALTER TABLE [DBO].APRV_Names ADD APRV_Hide Smallint NOT NULL Default 0");
                    queries.Add(
                        @"if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[PYRL_PREM]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)
                    CREATE TABLE [dbo].[PYRL_PREM]  
                    (PPRM_AUTOINC_KEY int identity (1,1), PPRM_CODE varchar(4) not null default '', pprm_amount money not null default 0, PPRM_DESCR varchar(50) not null default '', PPRM_PAYE_AUTOINC_KEY int not null default 0) ");
                    queries.Add(
                        @"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'empl_payees' AND COLUMN_NAME = 'pprm_autoinc_key') ALTER TABLE [DBO].empl_payees ADD pprm_autoinc_key int NOT NULL Default 0");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'Pyrl_Grps' AND COLUMN_NAME = 'PRGP_FEDMATCH_SB683_SW') ALTER TABLE [DBO].Pyrl_Grps ADD PRGP_FEDMATCH_SB683_SW int NOT NULL Default 0");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'SYS_Info' AND COLUMN_NAME = 'SYSI_FriendlyName') ALTER TABLE [DBO].Sys_Info ADD SYSI_FriendlyName varchar(15) NOT NULL Default ''");
                    queries.Add(@"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'Purc_Detl' And COLUMN_NAME = 'podt_totalp' and Numeric_Precision = 13) ALTER TABLE PURC_DETL ALTER COLUMN PODT_TOTALP DECIMAL(13,2)");
                    queries.Add(@"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'Purc_Detl' And COLUMN_NAME = 'podt_UnitP' and Numeric_Precision = 13) ALTER TABLE PURC_DETL ALTER COLUMN podt_UnitP DECIMAL(13,2)");
                    queries.Add(@"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'Purc_Detl' And COLUMN_NAME = 'Podt_exp_amount' and Numeric_Precision = 13) ALTER TABLE PURC_DETL ALTER COLUMN Podt_exp_amount DECIMAL(13,2)");

                    if (CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.School_ID == "080")
                    {
                        queries.Add(
                            @"If not exists (select * from sys.server_principals where name = 'allovue') 
                        begin
                           CREATE LOGIN allovue WITH PASSWORD = '<LOGIN_PASSWORD>'"
                            + ";"
                            + @"CREATE USER allovue FOR LOGIN allovue;
                           GRANT SELECT ON genl_trans to allovue;
                           GRANT SELECT ON ACCT_DIMS to allovue;
                           GRANT SELECT ON Budg_Info to allovue;
                           GRANT SELECT ON PRIM_LEVL to allovue;
                           GRANT SELECT ON SECD_LEVL to allovue;
                           GRANT SELECT ON Genl_Trans to allovue;
                           GRANT SELECT ON Acct_Trans to allovue;
                           GRANT SELECT ON Vend_info to allovue
                        end");
                    }

                    queries.Add(
                        @"if not exists (select * 
                                FROM dbo.sysobjects
                                WHERE id = object_id(N'[dbo].[BILLTO]') 
                                And OBJECTPROPERTY(id, 
                                N'IsUserTable') = 1)  
                                begin  
                                CREATE TABLE [dbo].[BILLTO]( 
                                 [BTO_addr1] [varchar](30) NOT NULL, 
                                 [BTO_addr2] [varchar](30) NOT NULL, 
                                 [BTO_addr3] [varchar](30) NOT NULL, 
                                 [BTO_addr4] [varchar](30) NOT NULL, 
                                 [rowguid] [uniqueidentifier] ROWGUIDCOL NOT NULL, 
                                 [BTO_id_num] [int] IDENTITY(1,1) NOT NULL, 
                                 [BTO_default] [int] NOT NULL default 0); 
                                ALTER TABLE [dbo].[BILLTO] ADD CONSTRAINT [DF__BILLTO__rowgui__0D4FE554] DEFAULT (newid()) FOR [rowguid]; end");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'BillTo' AND COLUMN_NAME = 'BTO_Default') ALTER TABLE [DBO].BillTo ADD BTO_Default int not null Default 0");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'req_info' AND COLUMN_NAME = 'BTO_id_num') ALTER TABLE [DBO].req_info ADD BTO_id_num int not null Default 0");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'purc_info' AND COLUMN_NAME = 'BTO_id_num') ALTER TABLE [DBO].purc_info ADD BTO_id_num int not null Default 0");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'TRTMT_JOB_INFO'
                     AND COLUMN_NAME = 'TRJOB_TRS_ELIGIBLE')
                    ALTER TABLE [DBO].TRTMT_JOB_INFO ADD TRJOB_TRS_ELIGIBLE smallint not null default -1");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'TRTMT_JOB_INFO'
                     AND COLUMN_NAME = 'TRJOB_TRS_OPTEDIN')
                     ALTER TABLE [DBO].TRTMT_JOB_INFO ADD TRJOB_TRS_OPTEDIN smallint not null default -1");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'TRTMT_JOB_INFO'
                    AND COLUMN_NAME = 'TRJOB_TRS_OPTDATE')
                    ALTER TABLE [DBO].TRTMT_JOB_INFO ADD TRJOB_TRS_OPTDATE datetime not null default '1900-01-01'");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'VEND_INFO'
                     AND COLUMN_NAME = 'VEND_PCMP_FLAG')
                     ALTER TABLE [DBO].VEND_INFO ADD VEND_PCMP_FLAG smallint not null default 0");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'sys_info'
                     AND COLUMN_NAME = 'SYSI_SQLVersion')
                     ALTER TABLE [DBO].sys_info ADD SYSI_SQLVersion varchar(20) not null default 'None Set'");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'sys_info'
                     AND COLUMN_NAME = 'SYSI_TestingMultiUse')
                     ALTER TABLE [DBO].sys_info ADD SYSI_TestingMultiUse smallint not null default 0");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'pyrl_grps'
                     AND COLUMN_NAME = 'PRGP_Default_YN')
                     ALTER TABLE [DBO].pyrl_grps ADD PRGP_Default_YN smallint not null default 0");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'chks_detl' AND COLUMN_NAME = 'CKDT_temp_comment') ALTER TABLE [DBO].chks_detl ADD CKDT_temp_comment varchar(150) NOT NULL Default ''");
                    queries.Add(@"IF not EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'CHKS_DETL' AND COLUMN_NAME = 'CKDT_TEMP_COMMENT' and CHARACTER_MAXIMUM_LENGTH = 600) ALTER TABLE dbo.CHKS_DETL ALTER COLUMN [CKDT_TEMP_COMMENT] varchar(600)");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'sys_info'
                     AND COLUMN_NAME = 'SYSI_UseACH')
                     ALTER TABLE [DBO].sys_info ADD SYSI_UseACH smallint not null default 0");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'empl_by_year'
                     AND COLUMN_NAME = 'EMBY_FullTime_YN')
                     ALTER TABLE [DBO].empl_by_year ADD EMBY_FullTime_YN smallint not null default 0");
                    queries.Add(
                        @"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'FEDR_VendNamesLookup') 
                    CREATE TABLE [dbo].[FEDR_VendNamesLookup] 
                    ([ID] [int] IDENTITY(1,1) Not NULL,
                    [Year] [Decimal](4, 0) Not NULL,  
                    [fund] [varchar](10)  Not NULL default '',  
                    [encumbrance] [varchar](5) Not NULL default '',  
                    [vendname] [varchar](50) null, 
                    [dmv3_number] [varchar](10)  Not NULL default '',  
                    [ModifiedDate] [DateTime] Not NULL DEFAULT getdate()) ");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'FEDR_VendNamesLookup'
            AND COLUMN_NAME = 'OptionalCheck') ALTER TABLE [DBO].FEDR_VendNamesLookup ADD OptionalCheck decimal(8,0) NOT NULL default 0");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'Genl_trans' AND COLUMN_NAME = 'gltr_warnum' AND NUMERIC_PRECISION = 8) ALTER TABLE dbo.Genl_trans ALTER COLUMN [gltr_warnum] Decimal(8,0)");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'Checks' AND COLUMN_NAME = 'CHKS_Number' AND NUMERIC_PRECISION = 8) ALTER TABLE dbo.Checks ALTER COLUMN [CHKS_Number] Decimal(8,0)");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'CHK_REG' AND COLUMN_NAME = 'CKRG_beg_chknum' AND NUMERIC_PRECISION = 8) ALTER TABLE dbo.CHK_REG ALTER COLUMN [CKRG_beg_chknum] Decimal(8,0)");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'ACCT_INFO' AND COLUMN_NAME = 'ACCT_next_warnum' AND NUMERIC_PRECISION = 8) ALTER TABLE dbo.ACCT_INFO ALTER COLUMN [ACCT_next_warnum] Decimal(8,0)");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'PYRL_HIST' AND COLUMN_NAME = 'PHTR_chk_number' AND NUMERIC_PRECISION = 8) ALTER TABLE dbo.PYRL_HIST ALTER COLUMN [PHTR_chk_number] Decimal(8,0)");
                    queries.Add(
                       @"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'empl_private' AND COLUMN_NAME = 'empv_NO_StateTax')
                       alter table empl_private add empv_NO_StateTax tinyint not null default 0");
                    queries.Add(@"IF NOT EXISTS (select * from dbo.sysobjects where id = object_id(N'[dbo].[PYRL_PREM]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)
                       create table PYRL_PREM(PPRM_AUTOINC_KEY int identity (1,1), PPRM_CODE varchar(4) not null default '', pprm_amount money not null default 0, PPRM_DESCR varchar(50) not null default '', PPRM_PAYE_AUTOINC_KEY int not null default 0)");
                    queries.Add(@"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'empl_payees' AND COLUMN_NAME = 'pprm_autoinc_key')
                       alter table empl_payees add pprm_autoinc_key int not null default 0");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'SMTP_SETTINGS'
         AND COLUMN_NAME = 'SMTP_MESSAGE') ALTER TABLE [DBO].SMTP_SETTINGS ADD SMTP_MESSAGE varchar(400) NOT NULL default ''");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'CHK_REG'
         AND COLUMN_NAME = 'CKRG_DD_RELDate') ALTER TABLE [DBO].CHK_REG ADD CKRG_DD_RelDate smalldatetime NOT NULL default '1900-01-01'");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'CHK_REG'
         AND COLUMN_NAME = 'CKRG_DD_Status') ALTER TABLE [DBO].CHK_REG ADD CKRG_DD_Status varchar(1) NOT NULL default 'A'");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'SMTP_SETTINGS'
         AND COLUMN_NAME = 'SMTP_DATETIME') ALTER TABLE [DBO].SMTP_SETTINGS ADD SMTP_DATETIME datetime NOT NULL default GetDate()");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'SMTP_SETTINGS'
         AND COLUMN_NAME = 'SMTP_LEAVE_SW') ALTER TABLE [DBO].SMTP_SETTINGS ADD SMTP_LEAVE_SW smallint NOT NULL default 0");
                    queries.Add(@"if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[PYRL_EMAIL]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)
         CREATE TABLE [dbo].[PYRL_EMAIL] ([PEML_autoinc_key] [int] IDENTITY NOT NULL,
         [EMPL_autoinc_key] [int] NOT NULL, [PEML_Email] [varchar] (100) NOT NULL default '',
         [PEML_Password] [varchar] (25) NOT NULL default '', [PEML_Module] [varchar] (25) NOT NULL default 'PYRLDD',
         [PEML_DisplayName] [varchar] (100) NOT NULL default '', [PEML_Emailed] [smalldatetime] NOT NULL default '1900-01-01',
         [PEML_Datetime] [datetime] NOT NULL default getdate())");
                    queries.Add(@"If Not EXISTS(SELECT * From frac_days WHERE frod_number = '0.125') insert into frac_days (frod_number, frod_descr) values ('0.125', 'One-Eighth Day')");
                    queries.Add(@" If Not EXISTS(SELECT * From frac_days WHERE frod_number = '0.250') insert into frac_days (frod_number, frod_descr) values ('0.250', 'Two-Eighth Day')");
                    queries.Add(@"If Not EXISTS(SELECT * From frac_days WHERE frod_number = '0.375') insert into frac_days (frod_number, frod_descr) values ('0.375', 'Three-Eighth Day')");
                    queries.Add(@"If Not EXISTS(SELECT * From frac_days WHERE frod_number = '0.625') insert into frac_days (frod_number, frod_descr) values ('0.625', 'Five-Eighth Day')");
                    queries.Add(@"If Not EXISTS(SELECT * From frac_days WHERE frod_number = '0.750') insert into frac_days (frod_number, frod_descr) values ('0.750', 'Six-Eighth Day')");
                    queries.Add(@"If Not EXISTS(SELECT * From frac_days WHERE frod_number = '0.875') insert into frac_days (frod_number, frod_descr) values ('0.875', 'Seven-Eighth Day')");
                    // The table and its single seed row are created in one branch. The seed row is
                    // inserted only when the table is new, so Flags holds exactly one row.
                    queries.Add(@"if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[Flags]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)
                        begin
                                 CREATE TABLE [dbo].[Flags] ([CareerTechStateCredMove] [int] NOT NULL default 0)
                                 insert into flags(CareerTechStateCredMove) values (0)
                        end");

                    // Each drop is guarded by the table having at least one column row, so a table
                    // that is already gone is skipped without error.
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'cert_codes' AND COLUMN_NAME = 'ctcd_descr') alter table cert_codes drop column ctcd_descr");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'cds') drop table cds");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'SCRN_COLORS') drop table SCRN_COLORS");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'cert_info') drop table cert_info");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'stdv_eval') drop table stdv_eval");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'acts_needs') drop table acts_needs");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'empl_pers') drop table empl_pers");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'empl_jobs') drop table empl_jobs");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 's_jpos_codes') drop table s_jpos_codes");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'RPRT_TCOL') drop table RPRT_TCOL");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'SCRN_ACCESS') drop table SCRN_ACCESS");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'SCREENS') drop table SCREENS");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'af_pri_chart') drop table af_pri_chart");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'AF_Sub_Chart') drop table AF_Sub_Chart");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'AP_REPS') drop table AP_REPS");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'BANKS') drop table BANKS");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'FNCL_PRDS') drop table FNCL_PRDS");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'GPSC_MSKS') drop table GPSC_MSKS");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'Inst_Msg') drop table Inst_Msg");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'Inv_Info') drop table Inv_Info");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'INV_LEGACY_DETL') drop table INV_LEGACY_DETL");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'MENU_VISB') drop table MENU_VISB");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'NEED_EVALS') drop table NEED_EVALS");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'OVRT_RTES') drop table OVRT_RTES");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'PERS_ADDH') drop table PERS_ADDH");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'PERS_BDFB') drop table PERS_BDFB");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'PERS_INFO') drop table PERS_INFO");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'PFDV_ACTS') drop table PFDV_ACTS");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'PFDV_EVAL') drop table PFDV_EVAL");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'PFDV_NEEDS') drop table PFDV_NEEDS");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'PFDV_RESP') drop table PFDV_RESP");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'PRD_TYPES') drop table PRD_TYPES");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'RPRT_TCOL') drop table RPRT_TCOL");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'SYSTEM_SETTINGS') drop table SYSTEM_SETTINGS");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'TCHR_CERT') drop table TCHR_CERT");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'TR_INFO') drop table TR_INFO");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'TRND_JOINS') drop table TRND_JOINS");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'TRND_TBLS') drop table TRND_TBLS");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'TRND_TCOL') drop table TRND_TCOL");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'EMPL_DUTY') drop table EMPL_DUTY");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'DEGR_EXPER') drop table DEGR_EXPER");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'EMPL_CLSS') drop table EMPL_CLSS");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'STAF_DEV') drop table STAF_DEV");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'ACTF_SUBS') drop table ACTF_SUBS");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'EMPL_SUPP') drop table EMPL_SUPP");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'ACTF_ACCTS') drop table ACTF_ACCTS");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'LEAV_Trans') drop table LEAV_Trans");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'LEAV_TYPES') drop table LEAV_TYPES");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'EXPD_TYPES') drop table EXPD_TYPES");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'CERT_LEVLS') drop table CERT_LEVLS");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'COLL_DEGRS') drop table COLL_DEGRS");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'RPRT_CLSS') drop table RPRT_CLSS");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'COLL_CODES') drop table COLL_CODES");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'DEPR_DETL') drop table DEPR_DETL");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'MENU_ITEMS') drop table MENU_ITEMS");

                    // Each block ends by stamping the next version. Because this is just another
                    // queued step, it runs even if steps earlier in the block failed. Those failed
                    // steps will not be queued again by version on the next run.
                    queries.Add(@"update sys_info set SYSI_TableCheckVersion = 1");
                }

                if (tableCheckVersion <= 1)
                {
                    queries.Add(
                        @"if not exists (SELECT * FROM dbo.sysobjects WHERE id = object_id(N'[dbo].[TRTMTJOBDetl]') 
          AND OBJECTPROPERTY(id, N'IsUserTable') = 1) 
          CREATE TABLE [dbo].[TRTMTJOBDetl] ( 
          [TRJDautoinckey] [int] identity(1,1), 
          [TRJDFisyr] [int] NOT NULL default 0, 
          [Emplautoinckey] [int] NOT NULL default 0, 
          [Pratautoinckey] [int] NOT NULL default 0, 
          [TRJOBAutoinckey] [int] NOT NULL default 0, 
          [TRJDHistSw] [tinyint] NOT NULL default 0)");
                    queries.Add(
                        @"if not exists (SELECT * from dbo.sysobjects WHERE id = object_id(N'[dbo].[TRTMT_EYear]') 
          AND OBJECTPROPERTY(id, N'IsUserTable') = 1) 
          CREATE TABLE [dbo].[TRTMT_EYear]( 
          [TREY_autoinc_key] [int] identity(1,1), 
          [TREY_FisYR] [int] NOT NULL default 0, 
          [TREY_Progress] [tinyint] NOT NULL default 0, 
          [TREY_Inst_Days] [decimal] (5,2) NOT NULL default 0, 
          [TREY_FirstDay] [smalldatetime] NOT NULL default '1900-01-01', 
          [TREY_LastDay] [smalldatetime] NOT NULL default '1900-01-01', 
          [TREY_sickleave_hrs] [decimal] (4,2) NOT NULL default 0)");
                    queries.Add(
                        @"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'TRTMT_POS_TYPES' 
          AND COLUMN_NAME = 'TRPOS_Flex_YN') ALTER TABLE [DBO].TRTMT_POS_TYPES  
          ADD [TRPOS_Flex_YN] [varchar] (5) NOT NULL default '', 
          [TRPOS_POSTYPE_FP] [varchar] (1) NOT NULL default 'F', 
          [TRPOS_FT_HRS_PDay] [decimal] (4,2) NOT NULL default 0, 
          [TRPOS_FT_Days_Req] [decimal] (5,2) NOT NULL default 0, 
          [TRPOS_FT_Days_Wrk] [decimal] (5,2) NOT NULL default 0, 
          [TRPOS_PT_HRS_PDay] [decimal] (4,2) NOT NULL default 0, 
          [TRPOS_PT_Days_Req] [decimal] (5,2) NOT NULL default 0, 
          [TRPOS_PT_Days_Wrk] [decimal] (5,2) NOT NULL default 0");
                    queries.Add(
                        @"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'TRTMT_HIST' 
          AND COLUMN_NAME = 'TRHST_Cont_or_Hour') ALTER TABLE [DBO].TRTMT_HIST  
          ADD [TRHST_Cont_or_Hour] [varchar] (1) NOT NULL default ''");
                    queries.Add(
                        @"if not exists (SELECT * from dbo.sysobjects where id = object_id(N'[dbo].[TRTMTEYearEmpRecs]') and OBJECTPROPERTY(id, N'IsUserTable') = 1) 
         CREATE TABLE [dbo].[TRTMTEYearEmprecs] ( 
         [treyERautoinckey] [int] identity(1,1), 
         [treyERFisyr] [INT] NOT NULL default 0, 
         [treyEREmplautoinckey] [INT]  NOT NULL default 0, 
         [treyERFlexYN] [VARCHAR] (5) NOT NULL default '', 
         [treyERFTstatus] [tinyint] NOT NULL default 0, 
         [treyERFTPOSCODE] [VARCHAR] (36) NOT NULL default 'NONE', 
         [treyERFTHRSPDay] [decimal](4,2) NOT NULL default 0, 
         [treyERFTDaysReq] [decimal] (5,2) NOT NULL default 0, 
         [treyERFTDaysWrk] [decimal] (5,2) NOT NULL default 0, 
         [treyERFTDaysDock][decimal] (5,2) NOT NULL default 0,
         [treyERPTstatus] [tinyint] NOT NULL default 0, 
         [treyERPTPOSCODE] [VARCHAR] (36) NOT NULL default 'NONE', 
         [treyERPTHRSPDay] [decimal] (4,2) NOT NULL default 0, 
         [treyERPTDaysReq] [decimal] (5,2) NOT NULL default 0, 
         [treyERPTDaysWrk] [decimal] (5,2) NOT NULL default 0, 
         [treyERPTDaysDock][decimal](5,2) NOT NULL default 0,
         [treyERSTermDate][smalldatetime] NOT NULL default '1900-01-01', 
         [treyERSAnnComp] [decimal] (10,2) NOT NULL default 0, 
         [treyERSFedComp] [decimal] (10,2) NOT NULL default 0, 
         [treyERSFirstDay] [smalldatetime] NOT NULL default '1900-01-01', 
         [treyERSLastDay] [smalldatetime] NOT NULL default '1900-01-01', 
         [treyERSickBal] [decimal] (5,2) NOT NULL default 0, 
         [treyERHstatus] [tinyint] NOT NULL default 0,
         [treyERHWrk] [decimal] (6,2) NOT NULL default 0, 
         [treyERHAnnComp] [decimal] (10,2) NOT NULL default 0, 
         [treyERHFedComp] [decimal] (10,2) NOT NULL default 0, 
         [treyERHFirstDay] [smalldatetime] NOT NULL default '1900-01-01', 
         [treyERHLastDay] [smalldatetime] NOT NULL default '1900-01-01', 
         [treyERHTermDate] [smalldatetime] NOT NULL default '1900-01-01')");
                    queries.Add(
                        @"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'EMPL_Private' 
          AND COLUMN_NAME = 'Empv_Substitute') 
          ALTER TABLE [DBO].EMPL_Private ADD Empv_Substitute tinyint NOT NULL default 0");
                    queries.Add(
                        @"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'EMPL_Private' 
          AND COLUMN_NAME = 'Empv_Comments') 
          ALTER TABLE [DBO].EMPL_Private ADD Empv_Comments varchar(256) NOT NULL default ''");
                    queries.Add(
                        @"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'EMPL_Recs' 
          AND COLUMN_NAME = 'Empl_alternate_ID') 
          ALTER TABLE [DBO].EMPL_Recs ADD Empl_alternate_ID varchar(25) NOT NULL default ''");
                    queries.Add(
                        @"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'EMPL_Private' 
          AND COLUMN_NAME = 'Empv_NO_StateTax') 
          ALTER TABLE [DBO].EMPL_Private ADD Empv_NO_StateTax tinyint not null default 0");
                    queries.Add(
                        @"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'EMPL_Private' 
          AND COLUMN_NAME = 'Empv_NO_FedTax') 
          ALTER TABLE [DBO].EMPL_Private ADD Empv_NO_FedTax tinyint not null default 0");
                    queries.Add(
                        @"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'TRTMT_EYEAR' 
          AND COLUMN_NAME = 'TREY_WEEKLY') ALTER TABLE [DBO].TRTMT_EYEAR ADD TREY_WEEKLY tinyint NOT NULL default 0");
                    queries.Add(
                        @"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'TRTMT_JOB_INFO' 
          AND COLUMN_NAME = 'TRJOB_TRS_ELIGIBLE') 
          ALTER TABLE [DBO].TRTMT_JOB_INFO ADD TRJOB_TRS_ELIGIBLE smallint not null default -1");
                    queries.Add(
                        @"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'TRTMT_JOB_INFO' 
          AND COLUMN_NAME = 'TRJOB_TRS_OPTEDIN') 
          ALTER TABLE [DBO].TRTMT_JOB_INFO ADD TRJOB_TRS_OPTEDIN smallint not null default -1");
                    queries.Add(
                        @"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'TRTMT_JOB_INFO' 
          AND COLUMN_NAME = 'TRJOB_TRS_OPTDATE') 
          ALTER TABLE [DBO].TRTMT_JOB_INFO ADD TRJOB_TRS_OPTDATE datetime not null default '1900-01-01'");
                    queries.Add(
                        @"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'TRTMT_POS_TYPES' 
          AND COLUMN_NAME = 'TRPOS_MANDATORY_SW') 
          ALTER TABLE [DBO].TRTMT_POS_TYPES ADD TRPOS_MANDATORY_SW smallint NOT NULL default 1");
                    queries.Add(
                        @"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'TRTMT_JOB_INFO' 
          AND COLUMN_NAME = 'TRJOB_DAYS_REQUIRED') 
          ALTER TABLE [DBO].TRTMT_JOB_INFO ADD TRJOB_DAYS_REQUIRED decimal (5,2) NOT NULL default 0.0");
                    queries.Add(
                        @"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'TRTMT_JOB_INFO' 
          AND COLUMN_NAME = 'TRJOB_DAYS_WORKED') 
          ALTER TABLE [DBO].TRTMT_JOB_INFO ADD TRJOB_DAYS_WORKED decimal (5,2) NOT NULL default 0.0");
                    queries.Add(
                        @"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'TRTMT_JOB_INFO' 
          AND COLUMN_NAME = 'TRJOB_DAYS_DOCKED') 
          ALTER TABLE [DBO].TRTMT_JOB_INFO ADD TRJOB_DAYS_DOCKED decimal (5,2) NOT NULL default 0.0");

                    // The guard checks INFORMATION_SCHEMA.Columns by table name only, so any
                    // column of the table counts as the table existing. The same pattern is used
                    // through this group.
                    queries.Add(@"IF NOT EXISTS(SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'PLSYS_INFO') create table PLSYS_INFO (PSYS_AUTOINC_KEY int identity (1,1) primary key, PSYS_FISYR smallint not null, PSYS_CERT_REDUCE_OFFTOP tinyint not null default 0, PSYS_NONCERT_REDUCE_OFFTOP tinyint not null default 0, PSYS_NOREDUCE_FRINGE int not null default 0, PSYS_ENFORCE_DIST_SCHED tinyint not null default 1, PSYS_RATIO_BASE tinyint not null default 0, PSYS_EXPER_UPDATE smallint not null default 0, PSYS_EXPER_CALC smallint not null default 15, PSYS_DISP_INCREMENT smallint not null default 0, PSYS_DISP_ZEROCTRC smallint not null default 1, PSYS_UPDATE smallint not null default 0, PSYS_DATETIME datetime not null default getdate())");
                    queries.Add(@"IF NOT EXISTS(SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'PLEMPL_RECS') create table PLEMPL_RECS (PLEM_AUTOINC_KEY int identity (1,1) primary key, EMPL_AUTOINC_KEY int not null, PLPC_AUTOINC_KEY int not null default 1, PLGP_AUTOINC_KEY int not null default 1, PLEM_I9 tinyint not null default 1, PLEM_DRUG_YN tinyint not null default 0, PLEM_CERT_BEGDATE datetime not null default getdate(), PLEM_CERT_ENDDATE datetime not null default getdate(), PADL_AUTOINC_KEY int not null default 1, PLEM_DATETIME datetime not null default getdate(), PLVL_AUTOINC_KEY int not null default 1, PSIT_AUTOINC_KEY int not null default 1, PDEP_AUTOINC_KEY int not null default 1, PLEM_SUBSTITUTE tinyint not null default 0, PLEM_EMAIL1 varchar(100) not null default '', PLEM_DAYS_CONTRACTED int not null default 0, PLEM_DAYS_WORKED int not null default 0, PLEM_HOURS_PER_DAY decimal (5,2) not null default 0)");
                    queries.Add(@"IF NOT EXISTS(SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'PLDUTY_VALUES') create table PLDUTY_VALUES (PDVL_AUTOINC_KEY int identity (1,1) primary key, PDVL_CODE varchar(8) not null, PDVL_RATIO decimal(9,4) not null default 0, PDVL_AMOUNT decimal(13,2) not null default 0, PDVL_DESCR varchar(50) not null default '', PDVL_DATETIME datetime not null default getdate())");
                    queries.Add(@"IF NOT EXISTS(SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'PLFRINGE_TYPES') create table PLFRINGE_TYPES (PFRG_AUTOINC_KEY int identity (1,1) primary key, PFRG_TYPE varchar(25) not null default '', PFRG_AMOUNT decimal(13,2) not null default 0, PFRG_DATETIME datetime not null default getdate())");
                    queries.Add(@"IF NOT EXISTS(SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'PLGROUP_CODES') create table PLGROUP_CODES (PLGP_AUTOINC_KEY int identity (1,1), PLGP_CODE varchar(8) not null, PLGP_DESCR varchar(50) not null default '', PFRG_AUTOINC_KEY1 int not null default 0, PFRG_AUTOINC_KEY2 int not null default 0, PFRG_AUTOINC_KEY3 int not null default 0, PFRG_AUTOINC_KEY4 int not null default 0, PFRG_AUTOINC_KEY5 int not null default 0, PLGP_BEGDATE smalldatetime not null default getdate(), PLGP_ENDDATE smalldatetime not null default getdate(), PLGP_CTRC_DAYS smallint not null default 0, PLGP_CTRC_MONTHS smallint not null default 0, PLGP_COMMENTS varchar(256) not null default '', PLGP_DATETIME datetime not null default getdate())");
                    queries.Add(@"IF NOT EXISTS(SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'PLLEVEL_CODES') create table PLLEVEL_CODES (PLVL_AUTOINC_KEY int identity (1,1), PLVL_CODE varchar(50) not null, PLVL_DATETIME datetime not null default getdate())");
                    queries.Add(@"IF NOT EXISTS(SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'PLPOSITION_CODES') create table PLPOSITION_CODES (PLPC_AUTOINC_KEY int identity (1,1) primary key, PLPC_FISYR smallint not null, PLPC_CODE varchar(8) not null, PLPC_DESCR varchar(50) not null default '', PLPC_DATETIME datetime not null default getdate())");
                    queries.Add(@"IF NOT EXISTS(SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'PLADDL_HOURS') create table PLADDL_HOURS (PADL_AUTOINC_KEY int identity (1,1) primary key, PADL_LEVEL smallint not null default 1, PADL_HOURS decimal(9,2) not null default 0, PADL_AMOUNT decimal(9,2) not null default 0, PADL_DATETIME datetime not null default getdate(), constraint UNIQ_PADL_REC1 unique (PADL_LEVEL))");
                    queries.Add(@"IF NOT EXISTS(SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'PLSALARY_SCHEDULE') create table PLSALARY_SCHEDULE (PSCH_AUTOINC_KEY int identity (1,1) primary key, PSCH_FISYR smallint not null, PSCH_STATUS char(1) not null default 'A', PSCH_EXPER smallint not null, PSCH_BA_DIST decimal(9,2) not null default 0, PSCH_BA_DIST_LVL1 decimal(9,2) not null default 0, PSCH_BA_DIST_LVL2 decimal(9,2) not null default 0, PSCH_BA_STATE decimal(9,2) not null default 0, PSCH_MA_DIST decimal(9,2) not null default 0, PSCH_MA_DIST_LVL1 decimal(9,2) not null default 0, PSCH_MA_DIST_LVL2 decimal(9,2) not null default 0, PSCH_MA_STATE decimal(9,2) not null default 0, PSCH_DR_DIST decimal(9,2) not null default 0, PSCH_DR_DIST_LVL1 decimal(9,2) not null default 0, PSCH_DR_DIST_LVL2 decimal(9,2) not null default 0, PSCH_DR_STATE decimal(9,2) not null default 0, PSCH_DATETIME datetime not null default getdate(), constraint UNIQ_PSCH_REC1 unique (PSCH_FISYR, PSCH_EXPER))");
                    queries.Add(@"IF NOT EXISTS(SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'CONTRACT_INFO') create table CONTRACT_INFO (CONT_AUTOINC_KEY int identity (1,1) primary key, CONT_FISYR smallint not null, CNTY_AUTOINC_KEY int not null, EMPL_AUTOINC_KEY int not null, PLPC_AUTOINC_KEY int not null default 0, CONT_DEGR_CODE int not null default 0, CONT_EXPER int not null default 0, CONT_CERT tinyint not null default 0, CONT_OFFTOP tinyint not null default 0, CONT_RTMT_CODE varchar (1) not null default 'N',
             CONT_ACTIVE tinyint not null default 0, CONT_PRINTED tinyint not null default 0, CONT_DAYS_CONTRACTED int not null default 0, CONT_BEGDATE smalldatetime not null default getdate(), CONT_ENDDATE smalldatetime not null default getdate(), CONT_APPLDATE smalldatetime not null default getdate(), CONT_HOURS decimal (5,2) not null default 0, CONT_DAYS_WORKED int not null default 0, CONT_RATE decimal (13,4) not null default 0, CONT_SALARY_PCT decimal (13,4) not null default 100, CONT_MONTHS smallint not null default 0, CONT_AMOUNT decimal (13,2) not null default 0, CONT_COMMENTS varchar(384) not null default '', CONT_DATETIME datetime not null default getdate())");
                    queries.Add(@"IF NOT EXISTS(SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'CONTRACT_INFO') create table CONTRACT_INFO (CONT_AUTOINC_KEY int identity (1,1) primary key, CONT_FISYR smallint not null, CNTY_AUTOINC_KEY int not null, EMPL_AUTOINC_KEY int not null, PLPC_AUTOINC_KEY int not null default 0, CONT_DEGR_CODE int not null default 0, CONT_EXPER int not null default 0, CONT_CERT tinyint not null default 0, CONT_OFFTOP tinyint not null default 0, CONT_RTMT_CODE varchar (1) not null default 'N',
             CONT_ACTIVE tinyint not null default 0, CONT_PRINTED tinyint not null default 0, CONT_DAYS_CONTRACTED int not null default 0, CONT_BEGDATE smalldatetime not null default getdate(), CONT_ENDDATE smalldatetime not null default getdate(), CONT_APPLDATE smalldatetime not null default getdate(), CONT_HOURS decimal (5,2) not null default 0, CONT_DAYS_WORKED int not null default 0, CONT_RATE decimal (13,4) not null default 0, CONT_SALARY_PCT decimal (13,4) not null default 100, CONT_MONTHS smallint not null default 0, CONT_AMOUNT decimal (13,2) not null default 0, CONT_COMMENTS varchar(384) not null default '', CONT_DATETIME datetime not null default getdate())");
                    queries.Add(@"IF NOT EXISTS(SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'CONTRACT_DETL') create table CONTRACT_DETL (CODT_AUTOINC_KEY int identity (1,1) primary key, CONT_AUTOINC_KEY int not null, CODT_TYPE_FK int not null default 0, CODT_TYPE int not null default -1, CODT_USERATIO tinyint not null default 0, CODT_RATIO decimal(9,4) not null default 0, CODT_AMOUNT decimal (13,2) not null default 0, CODT_DESCR varchar(50) not null default '', CODT_DATETIME datetime not null default getdate())");
                    queries.Add(@"IF NOT EXISTS(SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'CONTRACT_SIGNATURES') create table CONTRACT_SIGNATURES (CSIG_AUTOINC_KEY int identity (1,1) primary key, CSIG_STATUS smallint not null, CSIG_ID smallint not null, EMPL_FNAME varchar(30) not null default '', EMPL_MI varchar(1) not null default '', EMPL_LNAME varchar(30) not null default '', EMPL_AUTOINC_KEY int not null default 0, CSIG_SIGNATURE image, CSIG_DATETIME datetime not null default getdate())");
                    queries.Add(@"IF NOT EXISTS(SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'CONTRACT_TEMPLATE') create table CONTRACT_TEMPLATE (CTMP_AUTOINC_KEY int identity (1,1) primary key, CTMP_FISYR smallint not null, CTMP_FISYR_APPLIED smallint not null, EMPL_AUTOINC_KEY int not null, CNTY_TYPE smallint not null, CTMP_EXPERIENCE smallint not null default 0, CTMP_ADDLHOURS smallint not null default 0, DGTY_NUM_CODE smallint not null default 0, PLPC_AUTOINC_KEY int not null default 0, CTMP_BEGDATE smalldatetime not null default getdate(), CTMP_ENDDATE smalldatetime not null default getdate(), CTMP_SALARY_PCT decimal (13,4) not null default 100, CTMP_HOURS decimal (5,2) not null default 0, CTMP_DAYS int not null default 0, CTMP_RATE decimal (13,4) not null default 0, CTMP_MONTHS int not null default 0, CTMP_COMMENTS varchar(384) not null default '', CTMP_PRINTED datetime not null default getdate(), CTMP_ENABLED smallint not null default 1,
       CTMP_TYPE int not null default -1, CTMP_AMOUNT decimal (13,2) not null default 0, CTMP_DESCR varchar(50) not null default '', CTMP_DATETIME datetime not null default getdate())");
                    queries.Add(@"IF NOT EXISTS(SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'PLCERT_CLASSES') create table PLCERT_CLASSES (PCLS_AUTOINC_KEY int identity (1,1) primary key, PCLS_CODE varchar(8) not null, PCLS_DESCR varchar(75) not null default '', PCLS_DATETIME datetime not null default getdate())");
                    queries.Add(@"IF NOT EXISTS(SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'PLCERT_CODES') create table PLCERT_CODES (PCOD_AUTOINC_KEY int identity (1,1) primary key, PCOD_CODE varchar(8) not null, PCOD_DESCR varchar(75) not null default '', PCOD_DATETIME datetime not null default getdate())");
                    queries.Add(@"IF NOT EXISTS(SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'PLCERT_LEVELS') create table PLCERT_LEVELS (PLVL_AUTOINC_KEY int identity (1,1) primary key, PLVL_CODE varchar(8) not null, PLVL_DESCR varchar(75) not null default '', PLVL_DATETIME datetime not null default getdate())");
                    queries.Add(@"IF NOT EXISTS(SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'PLCERT_TYPES') create table PLCERT_TYPES (PTYP_AUTOINC_KEY int identity (1,1) primary key, PTYP_CODE varchar(8) not null, PTYP_DESCR varchar(75) not null default '', PTYP_DATETIME datetime not null default getdate())");
                    queries.Add(@"IF NOT EXISTS(SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'PLCERT_DETL') create table PLCERT_DETL (PDTL_AUTOINC_KEY int identity (1,1) primary key, EMPL_AUTOINC_KEY int not null, PCLS_AUTOINC_KEY int not null default 0, PCOD_AUTOINC_KEY int not null, PLVL_AUTOINC_KEY int not null, PTYP_AUTOINC_KEY int not null, PDTL_DESCR varchar(75) not null default '', PDTL_CERT_BEGDATE datetime not null default getdate(), PDTL_CERT_ENDDATE datetime not null default getdate(), PDTL_DATETIME datetime not null default getdate())");
                    queries.Add(@"IF NOT EXISTS(SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'PLLEAVE_SETTINGS') create table PLLEAVE_SETTINGS (PLST_AUTOINC_KEY int identity (1,1) primary key, PLST_FISYR smallint not null, PLST_ACCRUE_YN char(1) default 'N', PLST_SUBSTITUTE_PROMPT char(1) default 'N', PLST_UPDATE smallint not null default 0, PLST_DATETIME datetime not null default getdate(), constraint UNIQ_PLLEAVE_SETTINGS_0001 unique (PLST_FISYR))");
                    // PACC_CUR_BAL is computed and not stored. For example, a beginning balance of
                    // 10 plus debits of 2 minus credits of 3 gives 9.
                    queries.Add(@"IF NOT EXISTS(SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'PLLEAVE_ACCOUNTS') create table PLLEAVE_ACCOUNTS (PACC_AUTOINC_KEY int identity (1,1), EMPL_AUTOINC_KEY int not null, PCLS_ID_NUM int not null, PLLT_AUTOINC_KEY int not null, PACC_FISYR smallint not null, PACC_BEG_BAL decimal(9,4) not null default 0, PACC_DEBIT_BAL decimal(9,4) not null default 0, PACC_CREDIT_BAL decimal(9,4) not null default 0, PACC_CUR_BAL AS (PACC_BEG_BAL + PACC_DEBIT_BAL - PACC_CREDIT_BAL), PACC_POOL_DEBIT decimal(9,4) not null default 0, PACC_POOL_CREDIT decimal(9,4) not null default 0, PACC_RETIREMENT decimal(9,4) not null default 0, PACC_ALLOC decimal(9,4) not null default 0, PACC_ACCUM_YN char(1) not null default 'N', PACC_MAX_ACCUM decimal(9,4) not null default 0, PACC_ADDSICK_YN char(1) not null default 'N', PACC_TRANSDATE datetime not null default getdate(), PACC_DATETIME datetime not null default getdate(), USER_AUTOINC_KEY int not null default 0, constraint PK_PLLEAVE_ACCOUNTS_0001 primary key clustered (EMPL_AUTOINC_KEY, PLLT_AUTOINC_KEY, PCLS_ID_NUM, PACC_FISYR))");
                    queries.Add(@"IF NOT EXISTS(SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'PLLEAVE_TYPES') create table PLLEAVE_TYPES (PLLT_AUTOINC_KEY int identity (1,1) primary key, PLLT_FISYR smallint not null, PLLT_ID_NUM smallint not null, PLLT_TYPE varchar(25) not null, PLLT_SYS_DEFINED char(1) not null default 'Y', PLLT_DATETIME datetime not null default getdate())");
                    queries.Add(@"IF NOT EXISTS(SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'PLLEAVE_CLASSES') create table PLLEAVE_CLASSES (PCLS_AUTOINC_KEY int identity (1,1), PCLS_FISYR smallint not null, PCLS_ID_NUM int not null, PLLT_AUTOINC_KEY int not null, PCLS_CODE varchar(25) not null, PCLS_MEASURE char(1) default 'D', PCLS_ALLOC decimal(9,4) not null default 0, PCLS_ACCUM_YN char(1) not null default 'N', PCLS_MAX_ACCUM decimal(9,4) not null default 0, PCLS_ADDSICK_YN char(1) not null default 'N', PCLS_DATETIME datetime not null default getdate(), constraint PK_PLLEAVE_CLASSES_0001 primary key clustered (PCLS_FISYR, PCLS_ID_NUM, PLLT_AUTOINC_KEY), constraint FK_PLLEAVE_CLASSES_0002 foreign key (PLLT_AUTOINC_KEY) references PLLEAVE_TYPES (PLLT_AUTOINC_KEY))");
                    // PLPO_CUR_BAL is computed the same way as the leave account balance:
                    // beginning plus debit minus credit.
                    queries.Add(@"IF NOT EXISTS(SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'PLLEAVE_POOLS') create table PLLEAVE_POOLS (PLPO_AUTOINC_KEY int identity (1,1), PLPO_FISYR smallint not null, PLPO_CODE varchar(25) not null, PLPO_BEG_BAL decimal(9,4) not null default 0, PLPO_DEBIT_BAL decimal(9,4) not null default 0, PLPO_CREDIT_BAL decimal(9,4) not null default 0, PLPO_CUR_BAL AS (PLPO_BEG_BAL + PLPO_DEBIT_BAL - PLPO_CREDIT_BAL), PLPO_DATETIME datetime not null default getdate())");
                    queries.Add(@"IF NOT EXISTS(SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'PLLEAVE_TRANS') create table PLLEAVE_TRANS (PTRX_AUTOINC_KEY int identity (1,1) primary key, PTRX_FISYR smallint not null, PTRX_RECTYPE char(1) not null, PTRX_UNITS decimal(9,4) default 0.0, EMPL_AUTOINC_KEY int not null, PCLS_ID_NUM int not null, PLLT_AUTOINC_KEY int not null, PLPO_AUTOINC_KEY int not null, PSIT_AUTOINC_KEY int not null, PTRX_ISSUED_BEGDATE datetime not null default getdate(), PTRX_ISSUED_ENDDATE datetime not null default getdate(), EMPL_AUTOINC_KEY_TRX int not null default 0, PTRX_AUTOINC_KEY_TRX int not null default 0, PTRX_DESCR varchar(200) not null default '', PTRX_DATETIME datetime not null default getdate())");
                    queries.Add(@"IF NOT EXISTS(SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'PLLEAVE_SITES') create table PLLEAVE_SITES (PSIT_AUTOINC_KEY int identity (1,1), PSIT_CODE char(3) not null, PSIT_DESCR varchar(25) not null default '', PSIT_DATETIME datetime not null default getdate(), constraint UNIQ_PLLEAVE_SITE_0001 unique (PSIT_CODE))");
                    queries.Add(@"IF NOT EXISTS(SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'PLLEAVE_SUBSTITUTES') create table PLLEAVE_SUBSTITUTES (PSUB_AUTOINC_KEY int identity (1,1) primary key, PSUB_FISYR smallint not null, PTRX_AUTOINC_KEY int not null, EMPL_AUTOINC_KEY int not null, EMPL_AUTOINC_KEY_SUB int not null, PSIT_AUTOINC_KEY int not null, PSUB_STATUS char(1) not null default 'O', PSUB_UNITS decimal(9,4) default 0.0, PSUB_AMOUNT decimal(9,4) default 0.0, PSUB_ISSUED_BEGDATE datetime not null default getdate(), PSUB_ISSUED_ENDDATE datetime not null default getdate(), ACTR_ID_NUM char(26) not null default '', PSUB_DESCR varchar(200) not null default '', PSUB_DATETIME datetime not null default getdate())");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'plempl_recs'
         AND COLUMN_NAME = 'PLEM_USE_BACK') ALTER TABLE plempl_recs ADD PLEM_USE_BACK int not null default 0");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'plempl_recs'
         AND COLUMN_NAME = 'PLEM_BACK_BEGDATE') ALTER TABLE plempl_recs ADD PLEM_BACK_BEGDATE datetime not null default '01/01/1901'");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'plempl_recs'
         AND COLUMN_NAME = 'PLEM_BACK_ENDDATE') ALTER TABLE plempl_recs ADD PLEM_BACK_ENDDATE datetime not null default '01/01/1901'");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'plempl_recs'
         AND COLUMN_NAME = 'PLEM_EMAIL1') ALTER TABLE plempl_recs ADD PLEM_EMAIL1 varchar(100) not null default ''");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'plcert_detl'
         AND COLUMN_NAME = 'PDTL_CERT_BEGDATE') ALTER TABLE plcert_detl ADD PDTL_CERT_BEGDATE datetime not null default getdate(), PDTL_CERT_ENDDATE datetime not null default getdate()");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'plleave_accounts'
         AND COLUMN_NAME = 'USER_AUTOINC_KEY') ALTER TABLE plleave_accounts ADD USER_AUTOINC_KEY int not null default 0");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'plempl_recs'
         AND COLUMN_NAME = 'PLEM_DAYS_CONTRACTED') ALTER TABLE plempl_recs ADD PLEM_DAYS_CONTRACTED int not null default 0");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'plempl_recs'
         AND COLUMN_NAME = 'PLEM_DAYS_WORKED') ALTER TABLE plempl_recs ADD PLEM_DAYS_WORKED int not null default 0");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'plempl_recs'
         AND COLUMN_NAME = 'PLEM_HOURS_PER_DAY') ALTER TABLE plempl_recs ADD PLEM_HOURS_PER_DAY decimal (5,2) not null default 0");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'plempl_recs'
         AND COLUMN_NAME = 'PLEM_SUBSTITUTE') ALTER TABLE plempl_recs ADD PLEM_SUBSTITUTE tinyint not null default 0");

                    // flag tcheck run
                    queries.Add(@"update sys_info set SYSI_TableCheckVersion = 2");
                }

                if (tableCheckVersion <= 2)
                {
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'pyrl_payees' AND COLUMN_NAME = 'PAYE_InsProductCode') ALTER TABLE [DBO].pyrl_payees ADD PAYE_InsProductCode varchar(25) NOT NULL default ''");
                    // ISNULL keeps the vendor already stored when no single employee vendor can be
                    // found for the PO's encumbrance number.
                    queries.Add(@"update p set 
                            p.VEND_id_num = isnull((select VEND_id_num from empl_recs where EMPL_autoinc_key = (select distinct EMPL_autoinc_key from pyrl_auth, acct_trans a where prat_encnum = p.APPO_encnum and a.ACTR_autoinc_key = pyrl_auth.ACTR_autoinc_key and PRGP_autoinc_key in(select prgp_autoinc_key from pyrl_grps where pyrl_grps.PRGP_Fiscal_Year = 2023) and a.DMV2_number = p.APPO_fund)),p.VEND_id_num)
                            from purc_info p where orig_code = 'PR' and VEND_id_num not in(select vend_id_num from empl_recs) and p.POTY_id_num <> 2");
                    // Copies the 2024 full-time days required from the same position code in 2023,
                    // but only where 2024 is still zero. When no 2023 row exists, the current
                    // value is kept.
                    queries.Add(@"update P set 
                            trpos_ft_days_req = isnull((select TRPOS_FT_Days_Req from trtmt_pos_types p2 where p2.TRPOS_FisYr = p.trpos_fisyr -1 and p2.trpos_code = p.trpos_code), TRPOS_FT_Days_Req)
                            from trtmt_pos_types p 
                            where TRPOS_FisYr = 2024 and  TRPOS_FT_Days_Req = '0.00'");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'vend_info' AND COLUMN_NAME = 'VEND_ArvestEPAY') ALTER TABLE [DBO].vend_info ADD VEND_ArvestEPAY smallint not null default 0");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'sys_info' AND COLUMN_NAME = 'SYSI_TurnOffAPSignatures') ALTER TABLE [DBO].sys_info ADD SYSI_TurnOffAPSignatures int not null default 0");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'Empl_By_Year' AND COLUMN_NAME = 'emby_TR_Fulltime') ALTER table Empl_By_Year add emby_TR_Fulltime integer not null default -1, emby_tr_class varchar (1) not null default 'N'");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'Trtmt_Pos_Types' AND COLUMN_NAME = 'TRPOS_JobRecords') ALTER table Trtmt_Pos_Types add TRPOS_JobRecords int NOT NULL default 0");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'trtmt_job_info' AND COLUMN_NAME = 'TRJOB_Status') ALTER table trtmt_job_info add TRJOB_Status varchar(1) not null default 'O'");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'TRTMT_JOB_INFO' AND COLUMN_NAME = 'TRJOB_CLASS') ALTER TABLE [DBO].TRTMT_JOB_INFO ADD TRJOB_CLASS varchar(1) NOT NULL default ''");

                    // TRTMT
                    queries.Add(@"if not exists (select * FROM dbo.sysobjects WHERE id = object_id(N'[dbo].[Trtmt_Hist]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)
                            CREATE TABLE [dbo].[Trtmt_Hist]([TRHST_autoinc_key] [int] identity(1,1), [TRMI_autoinc_key] [int] NOT NULL default 0, 
                            [Empl_autoinc_key] [int] NOT NULL default 0, [Prat_autoinc_key] [int] NOT NULL default 0, [TRJOB_Autoinc_key] [int] NOT NULL Default 0, 
                            [TRJOB_CODE] [varchar] (36) NOT NULL default '', [TRHST_FisYR] [int] NOT NULL default 0, [TRHST_Fund] [varchar] (2) NOT NULL default '', 
                            [TRHST_ChkNumber] [int] NOT NULL default 0, [TRHST_GrossSalaryYTD] [decimal] (10,2) NOT NULL default 0, 
                            [TRHST_MonthlySalary] [decimal] (10,2) NOT NULL default 0, [TRHST_TR_Amount] [decimal] (10,2) NOT NULL default 0, 
                            [TRHST_StateCredit] [decimal] (10,2) NOT NULL default 0, [TRHST_Fees] [decimal] (10,2) NOT NULL default 0, 
                            [TRHST_FedSalary] [decimal] (10,2) NOT NULL default 0, [TRHST_FedMatch] [decimal] (10,2) NOT NULL default 0, 
                            [TRHST_RTMT_Code][Varchar] (1) NOT NULL default 'X', [TRHST_Status] [Varchar] (1) NOT NULL default 'A', 
                            [TRHST_Payyr] [int] NOT NULL default 0, [TRHST_MonthNum] [tinyint] NOT NULL Default 0)");
                    queries.Add(@"if not exists (SELECT * FROM dbo.sysobjects WHERE id = object_id(N'[dbo].[Trtmt_Pos_Types]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)
                           CREATE TABLE [dbo].[Trtmt_Pos_Types] ([TRPOS_autoinc_key] [int] identity(1,1),[TRPOS_FisYr] [int] NOT NULL default 0,
                            [TRPOS_CODE] [varchar] (36) NOT NULL default '', [TRPOS_DESCR] [varchar] (99) NOT NULL default '', 
                            [TRPOS_JobClass] [varchar] (6) NOT NULL default '000', [TRPOS_Func] [varchar] (4) NOT NULL default '____',[TRPOS_Object] [varchar] (3) NOT NULL default '___',
                            [TRPOS_NUM_PayPeriods] [tinyint] NOT NULL DEFAULT 12, [TRPOS_HRS_PW] [decimal] (3,1) NOT NULL Default 00.0, TRPOS_Class [varchar] (1) NOT NULL default 'N',
                            [TRPOS_ContractDays] [decimal] (3,0) NOT NULL Default 0, [TRPOS_FirstDay] [smalldatetime] NOT NULL default '1900-01-01',
                            [TRPOS_LastDay] [smalldatetime] NOT NULL default '1900-01-01', [TRPOS_DateTime] [datetime] NOT NULL default CURRENT_TIMESTAMP, [TRPOS_JobRecords] [int] NOT NULL default 0)");
                    queries.Add(@"if not exists (SELECT * FROM dbo.sysobjects WHERE id = object_id(N'[dbo].[TRTMT_JOB_INFO]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)
                            CREATE TABLE [dbo].[TRTMT_JOB_INFO]([TRJOB_autoinc_key] [int] identity(1,1), [Empl_autoinc_key] [int] NOT NULL default 0, [TRJOB_FisYR] [int] NOT NULL default 0, 
                            [TRPOS_CODE] [varchar] (36) NOT NULL default '',[TRJOB_CODE] [varchar] (36) NOT NULL default '',[TRJOB_Descr] [varchar](99) NOT NULL default '',
                            [TRJOB_NUM_PayPeriods] [tinyint] NOT NULL DEFAULT 12, [TRJOB_HRS_PW] [decimal] (3,1) NOT NULL Default 00.0, 
                            [TRJOB_ContractDays] [decimal] (3,0) NOT NULL Default 0, [TRJOB_FirstDay] [smalldatetime] NOT NULL default '1900-01-01',[TRJOB_LastDay] [smalldatetime] NOT NULL default '1900-01-01',
                            [TRJOB_AnnualAmount] [decimal] (10,2) NOT NULL default '0', [TRJOB_TermDate] [smalldatetime] NOT NULL default '1900-01-01', [TRJOB_FTime] [decimal] (1,0) NOT NULL default 0, [TRJOB_Status] [varchar] (1) NOT NULL default 'O') ");
                    queries.Add(@"if not exists (SELECT * FROM dbo.sysobjects WHERE id = object_id(N'[dbo].[Trtmt_Hist]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)
                            CREATE TABLE [dbo].[Trtmt_Hist]([TRHST_autoinc_key] [int] identity(1,1), [TRMI_autoinc_key] [int] NOT NULL default 0, 
                            [Empl_autoinc_key] [int] NOT NULL default 0, [Prat_autoinc_key] [int] NOT NULL default 0, [TRJOB_Autoinc_key] [int] NOT NULL Default 0, 
                            [TRJOB_CODE] [varchar] (36) NOT NULL default '', [TRHST_FisYR] [int] NOT NULL default 0, [TRHST_Fund] [varchar] (2) NOT NULL default '', 
                            [TRHST_ChkNumber] [int] NOT NULL default 0, [TRHST_GrossSalaryYTD] [decimal] (10,2) NOT NULL default 0, 
                            [TRHST_MonthlySalary] [decimal] (10,2) NOT NULL default 0, [TRHST_TR_Amount] [decimal] (10,2) NOT NULL default 0, 
                            [TRHST_StateCredit] [decimal] (10,2) NOT NULL default 0, [TRHST_Fees] [decimal] (10,2) NOT NULL default 0, 
                            [TRHST_FedSalary] [decimal] (10,2) NOT NULL default 0, [TRHST_FedMatch] [decimal] (10,2) NOT NULL default 0, 
                            [TRHST_RTMT_Code][Varchar] (1) NOT NULL default 'X', [TRHST_Status] [Varchar] (1) NOT NULL default 'A')");
                    queries.Add(@"if not exists
                            (
                                SELECT *
                                FROM dbo.sysobjects
                                WHERE id = object_id(N'[dbo].[Trtmt_Eyear_Prat]')
                                      and OBJECTPROPERTY(id, N'IsUserTable') = 1
                            )
                                CREATE TABLE [dbo].[Trtmt_Eyear_Prat]
                                (
                                    [TReyPR_autoinc_key] [int] identity(1, 1),
                                    [TreyPR_Fisyr] [int] NOT NULL
                                        default 0,
                                    [Empl_autoinc_key] [int] NOT NULL
                                        default 0,
                                    [Prat_autoinc_key] [int] NOT NULL
                                        default 0,
                                    [TReyer_Autoinc_key] [int] NOT NULL
                                        default 0,
                                    [TReyPR_Type] [varchar](1) NOT NULL
                                        default 'X',
                                    [TReyPR_Hours] [decimal](6, 2) NOT NULL
                                        default 0
                                )");

                    // TRTMT END

                    // Employee Info
                    queries.Add(@"IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'empl_private'
                         And COLUMN_NAME = 'empv_comments' and CHARACTER_MAXIMUM_LENGTH = 256) ALTER TABLE empl_private ALTER COLUMN empv_comments varchar(512)");

                    // AP
                    queries.Add(@"IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'purc_info'
                         And COLUMN_NAME = 'appo_gendesc' and CHARACTER_MAXIMUM_LENGTH = 125) ALTER TABLE purc_info ALTER COLUMN appo_gendesc varchar(256)");
                    queries.Add(@"IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'req_info'
                         And COLUMN_NAME = 'aprq_gendesc' and CHARACTER_MAXIMUM_LENGTH = 125) ALTER TABLE req_info ALTER COLUMN aprq_gendesc varchar(256)");

                    queries.Add(@"IF not EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'Flags' AND COLUMN_NAME = 'CareerTechStateCreditCheck')  ALTER TABLE [DBO].Flags ADD CareerTechStateCreditCheck smallint NOT NULL default 0");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'payr_INFO' AND COLUMN_NAME = 'prin_ddeposit_nodebit') ALTER TABLE [DBO].PAYR_INFO ADD PRIN_DDeposit_NoDebit tinyint NOT NULL default 0");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'payr_INFO' AND COLUMN_NAME = 'prin_ddeposit_nossn') ALTER TABLE [DBO].PAYR_INFO ADD PRIN_DDeposit_NoSSN tinyint NOT NULL default 0");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'pyrl_fisyr' AND COLUMN_NAME = 'pyfy_dim_rules') ALTER TABLE [DBO].pyrl_fisyr ADD pyfy_dim_rules int NOT NULL default 0");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'pyrl_fisyr' AND COLUMN_NAME = 'pyfy_trs_eyear_phase') ALTER TABLE [DBO].pyrl_fisyr ADD pyfy_trs_eyear_phase int NOT NULL default -1");
                    queries.Add(@"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'TRTMT_JOB_INFO' AND COLUMN_NAME = 'TRJOB_DAYS_REQUIRED') ALTER TABLE [DBO].TRTMT_JOB_INFO ADD TRJOB_DAYS_REQUIRED decimal (5,2) NOT NULL default 0.0");
                    queries.Add(@"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'TRTMT_JOB_INFO' AND COLUMN_NAME = 'TRJOB_DAYS_WORKED') ALTER TABLE [DBO].TRTMT_JOB_INFO ADD TRJOB_DAYS_WORKED decimal (5,2) NOT NULL default 0.0");
                    queries.Add(@"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'TRTMT_JOB_INFO' AND COLUMN_NAME = 'TRJOB_DAYS_DOCKED') ALTER TABLE [DBO].TRTMT_JOB_INFO ADD TRJOB_DAYS_DOCKED decimal (5,2) NOT NULL default 0.0");
                    queries.Add(@"if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[PURC_IMPORT]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)CREATE TABLE [dbo].[PURC_IMPORT] ([POIM_autoinc_key] [int] identity(1,1),[POIM_FisYr] [int] NOT NULL default 0,[POIM_appo_autoinc_key] [int] NOT NULL default 0, [POIM_req_autoinc_key] [int] NOT NULL default 0,[POIM_newappo_autoinc_key] [int] NOT NULL default 0, [POIM_pass_autoinc_key] [int] NOT NULL default 0)");
                    queries.Add(@"if not exists (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'passwrds' AND COLUMN_NAME = 'pass_reqpo_import') alter table passwrds add pass_reqpo_import tinyint not null default 0");
                    // Like the line below, the column is nullable, so existing rows stay NULL and
                    // only new rows get 'TURNEDOFF'.
                    queries.Add(@"if not exists (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'diskout_config' AND COLUMN_NAME = 'dcfg_NewTR_Path') alter table diskout_config add dcfg_NewTR_Path varchar(150) default('TURNEDOFF')");
                    // The column is added without NOT NULL, so existing rows get NULL. Only rows
                    // inserted later without a value receive 'NEEDPATH'.
                    queries.Add(@"if not exists (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'diskout_config' AND COLUMN_NAME = 'dcfg_NewOES_Path') alter table diskout_config add dcfg_NewOES_Path varchar(150) default('NEEDPATH')");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'sys_INFO' AND COLUMN_NAME = 'sysi_offsitestatus') ALTER TABLE [DBO].sys_INFO ADD sysi_offsitestatus varchar(100) NOT NULL default 'Completed'");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'sys_INFO' AND COLUMN_NAME = 'sysi_w2_contact_email') ALTER TABLE [DBO].sys_INFO ADD sysi_w2_contact_email varchar(50) NOT NULL default ''");

                    queries.Add(@"update sys_info set SYSI_TableCheckVersion = 3");
                }

                if (tableCheckVersion <= 3)
                {
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'EMPL_PRIVATE' AND COLUMN_NAME = 'empv_NO_FedTax') ALTER TABLE [DBO].EMPL_PRIVATE ADD empv_NO_FedTax smallint not null default 0");
                    queries.Add(@"IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'checks'
                         And COLUMN_NAME = 'chks_payee_name' and CHARACTER_MAXIMUM_LENGTH = 50) ALTER TABLE checks ALTER COLUMN chks_payee_name varchar(125)");
                    // Sets the leave code to -1 for employees with no termination date, meaning
                    // term_date is 1900-01-01. Rows already at -1 are skipped.
                    queries.Add(@"update empl_private set EMPV_RS_FLeav_Code = -1 where EMPV_term_date = '1900-01-01 00:00:00' and EMPV_RS_FLeav_Code <> -1");

                    queries.Add(@"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'CONTRACT_TYPES') " +
                    " create table CONTRACT_TYPES (CNTY_AUTOINC_KEY int identity (1,1) primary key, " +
                    "CNTY_FISYR smallint not null, " +
                    "CNTY_TYPE tinyint not null default 0, " +
                    "CNTY_TITLE varchar(50) not null default '', " +
                    "CNTY_BODY varchar(7000) not null default '', " +
                    "CNTY_HEADER varchar(1) not null default '', " +
                    "CNTY_SCHADDR1 varchar(50) not null default '', " +
                    "CNTY_SCHADDR2 varchar(50) not null default '', " +
                    "CNTY_SCHADDR3 varchar(50) not null default '', " +
                    "CNTY_DESCR varchar(30) not null default '', " +
                    "CNTY_SIGNATURE1 int not null default 0, " +
                    "CNTY_SIGNATURE2 int not null default 0, " +
                    "CNTY_SIGNATURE3 int not null default 0, " +
                    "CNTY_SIGNATURE4 int not null default 0, " +
                    "CNTY_SIGNATURE5 int not null default 0, " +
                    "CNTY_SIGNATURE6 int not null default 0, " +
                    "CNTY_SIGNATURE7 int not null default 0, " +
                    "CNTY_SIGNATURE8 int not null default 0, " +
                    "CNTY_DATETIME datetime not null default getdate())");

                    queries.Add(
                    @"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'sys_info' And COLUMN_NAME = 'sysi_prompt_shipping') ALTER TABLE [DBO].sys_info ADD sysi_prompt_shipping smallint not null default 0");

                    queries.Add(
                        @"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'DetailEditHistory') 
                        CREATE TABLE [dbo].[DetailEditHistory](
                            [PRAT_autoinc_key] [int] NOT NULL,
                            [PAYE_autoinc_key] [int] NOT NULL,
                            [EMPY_amount] [decimal](13, 2) NULL,
                            [EMPY_last_user] [varchar](20) NULL,
                            [EMPY_datetime] [datetime] NULL,
                            [EMPL_Autoinc_Key] [int] NULL,
                            [EMPY_TEMP_ADJ_AMOUNT] [money] NULL,
                            [EMPY_MONTHLY_AMOUNT] [money] NULL,
                            [AddedOnAction] [varchar](20))");

                    queries.Add(
                        @"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'PayrollAdditionalWithholdingsOrTempAdjustmentHistory') 
                        create TABLE [dbo].[PayrollAdditionalWithholdingsOrTempAdjustmentHistory](
                            [EMPL_autoinc_key] [int] NOT NULL,
                            [PRAT_autoinc_key] [int] NOT NULL,
                            [PAYE_AUTOINC_KEY] [int] NOT NULL,
                            [Amount] [decimal](13, 2) NULL,
                            [DateChanged] [datetime] NOT NULL,
                            [last_user] [varchar](20),
                            [AddedOnAction] [varchar](20))");

                    queries.Add(
                        @"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'TRSOffsetChangeHistory') 
                         create TABLE [dbo].[TRSOffsetChangeHistory](
                            [EMPL_autoinc_key] [int] NOT NULL,
                            [EMBY_Fis_Year] [int] NOT NULL,
                            [EMBY_rtmt_code_From] [varchar](1) NULL,
                            [EMBY_rtmt_code_To] [varchar](1) NULL,
                            [EMBY_frac_day_From] [decimal](7, 4) NOT NULL,
                            [EMBY_frac_day_To] [decimal](7, 4) NOT NULL,
                            [EMBY_Last_User][varchar](20) NOT NULL,
                            [DateTimeStamp] [datetime] NOT NULL)");

                    queries.Add(
                        @"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'PayrollAuthorizationSalaryHistory') 
                         create TABLE [dbo].[PayrollAuthorizationSalaryHistory](
                            [EMPL_autoinc_key] [int] NOT NULL,
                            [PRAT_autoinc_key] [int] NOT NULL,
                            [ACTR_autoinc_keyFrom] [int] NOT NULL,
                            [ACTR_autoinc_keyTo] [int] NOT NULL,
                            [PRAT_yearly_amtFrom] [decimal](13, 2) NULL,
                            [PRAT_yearly_amtTo] [decimal](13, 2) NULL,
                            [PRAT_last_user] [varchar](20) NOT NULL,
                            [PRAT_datetime] [datetime] NOT NULL)");

                    queries.Add(
                        @"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'EmployeeBankHistory') 
                            create TABLE [dbo].[EmployeeBankHistory](
                            [EMPL_autoinc_key] [int] NOT NULL,
                            [EMPV_DD_transnum1From] [varchar](9) NULL,
                            [EMPV_DD_transnum1To] [varchar](9) NULL,
                            [EMPV_DD_acctnum1From] [varchar](17) NULL,
                            [EMPV_DD_acctnum1To] [varchar](17) NULL,
                            [EMPV_DD_accttype1From] [varchar](1) NULL,
                            [EMPV_DD_accttype1To ][varchar](1) NULL,
                            [EMPV_DD_acctname1From] [varchar](50) NULL,
                            [EMPV_DD_acctname1To] [varchar](50) NULL,
                            [EMPV_DD_transnum2From] [varchar](9) NULL,
                            [EMPV_DD_transnum2To] [varchar](9) NULL,
                            [EMPV_DD_acctnum2From] [varchar](17) NULL,
                            [EMPV_DD_acctnum2To] [varchar](17) NULL,
                            [EMPV_DD_accttype2From] [varchar](1) NULL,
                            [EMPV_DD_accttype2To] [varchar](1) NULL,
                            [EMPV_DD_acctname2From] [varchar](50) NULL,
                            [EMPV_DD_acctname2To] [varchar](50) NULL,
                            [EMPV_DD_amt2From] [decimal](9, 2) NULL,
                            [EMPV_DD_amt2To] [decimal](9, 2) NULL,
                            [DateTimeStamp] [datetime] NOT NULL,
                            [Empv_Last_User] [varchar](20) NOT NULL)");

                    queries.Add(
                        @"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'EmployeeW4History') 
                        create TABLE [dbo].[EmployeeW4History](
                            [EMPL_autoinc_key] [int] NOT NULL,
                            [empv_martl_statFrom] [varchar](1) NOT NULL,
                            [empv_martl_statTo] [varchar](1) NOT NULL,
                            [empv_num_depsFrom] [decimal](2) NOT NULL,
                            [empv_num_depsTo] [decimal](2) NOT NULL,
                            [empv_use_okla_w4From] [tinyint] NOT NULL,
                            [empv_use_okla_w4To] [tinyint] NOT NULL,
                            [empv_okla_martl_statusFrom] [varchar](1) NOT NULL,
                            [empv_okla_martl_statusTo] [varchar](1) NOT NULL,
                            [empv_okla_num_depsFrom] [tinyint] NOT NULL,
                            [empv_okla_num_depsTo] [tinyint] NOT NULL,
                            [empv_use_fed_w4From] [tinyint] NOT NULL,
                            [empv_use_fed_w4To] [tinyint] NOT NULL,
                            [empv_fed_w4_amountFrom] [decimal](13,2) not null,
                            [empv_fed_w4_amountTo] [decimal](13,2) not null,
                            [empv_fed_w4_deductFrom] [decimal](13,2) not null,
                            [empv_fed_w4_deductTo] [decimal](13,2) not null,
                            [empv_fed_w4_dependentFrom] [decimal](13,2) not null,
                            [empv_fed_w4_dependentTo] [decimal](13,2) not null,
                            [empv_fed_w4_step1From] [tinyint] NOT NULL,
                            [empv_fed_w4_step1To] [tinyint] NOT NULL,
                            [empv_last_user] [varchar](20) NOT NULL,
                            [DateTimeStamp] [datetime] NOT NULL)
                        ");

                    // Aligns the 2024 not-returning code with the employee leave code for staff
                    // who have no termination date.
                    queries.Add(
                        @"update e 
                        set e.EMBY_RS_Not_Ret_Code = -1 
                        from EMPL_BY_YEAR e, EMPL_PRIVATE ep 
                        where ep.EMPL_autoinc_key = e.Empl_Autoinc_key 
                        and EMPV_RS_FLeav_Code = '-1' and e.EMBY_Fis_Year = 2024 and EMBY_RS_Not_Ret_Code <> -1
                        and ep.EMPV_term_date = '1900-01-01 00:00:00'");

                    // This step runs only where sde_hdr exists, and applies the same alignment to
                    // that table.
                    queries.Add(
                        @"IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'sde_hdr') update e 
                        set e.shdr_reas_not_return = -1 
                        from sde_hdr e, EMPL_PRIVATE ep 
                        where ep.EMPL_autoinc_key = e.SHDR_EMPL_AUTOINC_KEY 
                        and EMPV_RS_FLeav_Code = '-1' and shdr_reas_not_return <> -1
                        and ep.EMPV_term_date = '1900-01-01 00:00:00'");

                    // Removes 2024 'Flex Fringe Non-Certified' payee rows whose account code is
                    // listed in cert_codes. The next statement does the reverse for certified
                    // rows, so each employee keeps only the flex line that matches their code.
                    queries.Add(
                        @"delete from empl_payees
                            where prat_autoinc_key in (
                                                          select prat_autoinc_key
                                                          from pyrl_auth
                                                          where prgp_autoinc_key in (
                                                                                        select prgp_autoinc_key from pyrl_grps where prgp_fiscal_year = 2024
                                                                                    )
                                                      )
                                  and paye_autoinc_key in (
                                                              select paye_autoinc_key
                                                              from pyrl_payees
                                                              where paye_comment = 'Flex Fringe Non-Certified'
                                                          )
                                  and (
                                          select dmv5_number
                                          from pyrl_auth
                                             , acct_trans
                                          where pyrl_auth.ACTR_autoinc_key = acct_trans.ACTR_autoinc_key
                                                and PRAT_autoinc_key = empl_payees.prat_autoinc_key
                                      ) in (
                                               select ctcd_code from cert_codes
                                           )");

                    queries.Add(
                        @"delete from empl_payees
                            where prat_autoinc_key in (
                                                          select prat_autoinc_key
                                                          from pyrl_auth
                                                          where prgp_autoinc_key in (
                                                                                        select prgp_autoinc_key from pyrl_grps where prgp_fiscal_year = 2024
                                                                                    )
                                                      )
                                  and paye_autoinc_key in (
                                                              select paye_autoinc_key
                                                              from pyrl_payees
                                                              where paye_comment = 'Flex Fringe Certified'
                                                          )
                                  and (
                                          select dmv5_number
                                          from pyrl_auth
                                             , acct_trans
                                          where pyrl_auth.ACTR_autoinc_key = acct_trans.ACTR_autoinc_key
                                                and PRAT_autoinc_key = empl_payees.prat_autoinc_key
                                      ) not in (
                                                   select ctcd_code from cert_codes
                                               )");

                    queries.Add(
                        @"If Not EXISTS(SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'empl_recs' and column_name = 'Emergency_Contact_Name') 
                         ALTER TABLE [DBO].empl_recs ADD Emergency_Contact_Name varchar(50) Not NULL default ''");
                    queries.Add(
                        @"If Not EXISTS(SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'empl_recs' and column_name = 'Emergency_Contact_Phone') 
                         ALTER TABLE [DBO].empl_recs ADD Emergency_Contact_Phone varchar(25) Not NULL default ''");
                    queries.Add(
                        @"If Not EXISTS(SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'empl_recs' and column_name = 'Emergency_Contact_Relationship') 
                         ALTER TABLE [DBO].empl_recs ADD Emergency_Contact_Relationship varchar(25) Not NULL default ''");
                    queries.Add(
                        @"If Not EXISTS(SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'empl_private' and column_name = 'Empv_Last_User') 
                         ALTER TABLE [DBO].empl_private add Empv_Last_User varchar(20) Not NULL default 'dbo'");
                    queries.Add(
                        @"If Not EXISTS(SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'empl_by_year' and column_name = 'Emby_Last_User') 
                         ALTER TABLE [DBO].empl_by_year add Emby_Last_User varchar(20) Not NULL default 'dbo'");
                    queries.Add(
                        @"If Not EXISTS(SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'ACCT_IDS' and column_name = 'ACID_PayrollPO_StartNum') 
                         ALTER TABLE [DBO].ACCT_IDS add ACID_PayrollPO_StartNum decimal(5,0) Not NULL default '70001'");
                    queries.Add(@"IF Not EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'sys_INFO' AND COLUMN_NAME = 'sysi_Use_BXRef') ALTER TABLE [DBO].sys_INFO ADD sysi_Use_BXRef tinyint NOT NULL default 0");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'sys_INFO' AND COLUMN_NAME = 'sysi_last_offsite') ALTER TABLE [DBO].sys_INFO ADD sysi_last_offsite datetime NOT NULL default '1900-01-01'");
                    queries.Add(
                        @"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'budg_audit' AND COLUMN_NAME = 'budg_audit_fisyr') alter table budg_audit add budg_audit_fisyr integer not null default 0");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'sys_INFO' AND COLUMN_NAME = 'sysi_w2_contact_email') ALTER TABLE [DBO].sys_INFO ADD sysi_w2_contact_email varchar(50) NOT NULL default ''");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'ap_info' AND COLUMN_NAME = 'apin_ArvestEPay') ALTER TABLE [DBO].ap_info ADD apin_ArvestEPay smallint not null default 0");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'sys_INFO' AND COLUMN_NAME = 'SYSI_notify_reviewers') ALTER TABLE [DBO].sys_INFO ADD SYSI_notify_reviewers smallint not null default 0");

                    queries.Add(@"update sys_info set SYSI_TableCheckVersion = 4");
                }

                if (tableCheckVersion <= 4)
                {
                    queries.Add(
                    @"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'PayrollAuthCalculatorHistory') 
                        create TABLE [dbo].[PayrollAuthCalculatorHistory](
                            [EMPL_autoinc_key] [int] NOT NULL,
                            [CalculatorHistory] [varchar](500) not null default '' )");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'tax_limits' AND COLUMN_NAME = 'txlm_rate') alter table tax_limits add txlm_rate [decimal] (10,6) NOT NULL default (0)");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'sys_info' AND COLUMN_NAME = 'sysi_DontAllowAddingAccounts') ALTER TABLE [DBO].sys_info ADD sysi_DontAllowAddingAccounts smallint not null default 0");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'vend_info' AND COLUMN_NAME = 'Vendor1099BoxType') ALTER TABLE [DBO].vend_info ADD Vendor1099BoxType smallint not null default 0");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'empl_private' AND COLUMN_NAME = 'empv_HOH') ALTER TABLE [DBO].empl_private ADD empv_HOH smallint not null default 0");
                    // Adds one EMPINFO email row, with a blank address, for each employee who has
                    // no pyrl_email row at all. On a rerun every employee already has a row, so
                    // nothing is inserted.
                    queries.Add(
                        @"insert into pyrl_email
                                (
                                    EMPL_autoinc_key,
                                    peml_email,
                                    PEML_Password,
                                    PEML_Module,
                                    PEML_DisplayName,
                                    PEML_Emailed
                                )
                                select EMPL_autoinc_key,
                                       '',
                                       '',
                                       'EMPINFO',
                                       EMPL_fname + ' ' + EMPL_lname,
                                       '1900-01-01 00:00:00'
                                from empl_recs
                                where EMPL_autoinc_key not in (
                                                                  select EMPL_autoinc_key from pyrl_email
                                                              )");
                    queries.Add(
                        @"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'SystemRollover') 
                        create TABLE [dbo].[SystemRollover](
                            [ID] [int] identity(1,1),
                            [FiscalYear] int not null,
                            [PayrollRolloverExecuted] [tinyint] not null default 0,
                            [Date_PayrollRolloverExecuted] [datetime] NOT NULL  default '1900-01-01 00:00:00.000',
                            [Date_PayrollRolloverRefreshExecuted] [datetime] NOT NULL default '1900-01-01 00:00:00.000',
                            [User_PayrollRolloverExecuted] varchar(20) not null default '',
                            [APRolloverExecuted] [tinyint] not null default 0,
                            [Date_APRolloverExecuted] [datetime] NOT NULL  default '1900-01-01 00:00:00.000',
                            [Date_APRolloverRefreshExecuted] [datetime] NOT NULL  default '1900-01-01 00:00:00.000',
                            [User_APRolloverExecuted] varchar(20) not null default '',
                            [UserCodesRolloverExecuted] [tinyint] not null default 0,
                            [Date_UserCodesRolloverExecuted] [datetime] NOT NULL  default '1900-01-01 00:00:00.000',
                            [Date_UserCodesRolloverRefreshExecuted] [datetime] NOT NULL  default '1900-01-01 00:00:00.000',
                            [User_UserCodesRolloverExecuted] varchar(20) not null default '',
                            [Date_LastAccountCodeCleanup] [datetime] NOT NULL  default '1900-01-01 00:00:00.000',
                            [DateAdded] [datetime] NOT NULL,
                            [DateChanged] [datetime] NOT NULL default getdate())");

                    if (!modSettings.IsOnCloud)
                    {
                        // This step runs only when the system is not on the cloud. The debit gets
                        // the negated sum of the employee's Reduced Fringe Benefit amounts and the
                        // credit gets the sum itself. For example, a sum of 300 gives a debit of
                        // -300 and a credit of 300. With no matching rows, ISNULL falls back to
                        // 1125, giving -1125 and 1125.
                        queries.Add(@"if (select count(*) from pyrl_hist, PYRL_PAYEES where pyrl_hist.PAYE_autoinc_key = pyrl_payees.PAYE_autoinc_key and pyrl_payees.VEND_ID_num = (select VEND_ID_num from vend_info where VEND_PCMP_FLAG = 1)) > 0 
                        begin
                        insert into pyrl_hist(PAYE_autoinc_key, PHTR_fin_period, PHTR_debit_amt, PHTR_credit_amt, PHTR_debit_code, PHTR_credit_code, phtr_rate, PHTR_reg_hrs, PHTR_ot_hrs, PHTR_dt_hrs, PHTR_FICA_amt, PHTR_date, PHTR_contract_gross_YN, PHTR_medicare_amt, PHTR_acct_idnum, SYSI_id_num, PHTR_ot_rate, phtr_dt_rate, PHTR_chk_number, PHTR_fisyr, PHTR_fund, PHTR_EIN, PHTR_taxable_amt, EMPL_autoinc_key, PHTR_last_user, phtr_datetime, PRAT_autoinc_key, PHTR_Maintain_yn, PHTR_VEND_3rdparty_admin, PHTR_occur_code, PHTR_times_paid, PHTR_payper, PHTR_type)
                        SELECT (select PAYE_autoinc_key from pyrl_payees where PAYE_descr = 'Reduced Fringe Benefit' and VEND_ID_num = (select VEND_ID_num from vend_info where VEND_PCMP_FLAG = 1)), 0, isnull((select sum(empy_amount) from empl_payees where empl_payees.prat_autoinc_key = pyrl_hist.prat_autoinc_key and PAYE_autoinc_key = (select PAYE_autoinc_key from pyrl_payees where PAYE_descr = 'Reduced Fringe Benefit' and VEND_ID_num = (select VEND_ID_num from vend_info where VEND_PCMP_FLAG = 1))), 1125) * -1, isnull((select sum(empy_amount) from empl_payees where empl_payees.prat_autoinc_key = pyrl_hist.prat_autoinc_key and PAYE_autoinc_key = (select PAYE_autoinc_key from pyrl_payees where PAYE_descr = 'Reduced Fringe Benefit' and VEND_ID_num = (select VEND_ID_num from vend_info where VEND_PCMP_FLAG = 1))), 1125), 0, 0, 0.00,0.00, 0.00, 0.00, 0.00, pyrl_hist.phtr_date, 0, 0.00, 0, (select SYSI_id_num from sys_info), 0.00, 0.00, pyrl_hist.PHTR_chk_number, pyrl_hist.PHTR_fisyr, pyrl_hist.phtr_fund, pyrl_hist.PHTR_EIN, 0.00, pyrl_hist.EMPL_autoinc_key, 'dbo', pyrl_hist.phtr_datetime, pyrl_hist.PRAT_autoinc_key, 0, 0, pyrl_hist.PHTR_occur_code, 1, 0, pyrl_hist.PHTR_type FROM pyrl_payees, pyrl_hist, Vend_Info, empl_recs WHERE pyrl_payees.paye_autoinc_key = pyrl_hist.paye_autoinc_key and pyrl_payees.vend_id_num = (select VEND_id_num from vend_info where vend_name like '%attentive%' and orig_code = 'PR') AND pyrl_payees.Vend_id_num = Vend_Info.VEND_ID_NUM AND pyrl_hist.paye_autoinc_key = pyrl_payees.paye_autoinc_key  aND phtr_date >= '2023-01-01' AND phtr_date <= '2023-12-31' and empl_recs.empl_autoinc_key = pyrl_hist.EMPL_autoinc_key and (SELECT count(*) FROM empl_recs er    inner join pyrl_hist ph on er.EMPL_autoinc_key = ph.EMPL_autoinc_key    inner join pyrl_payees pp on ph.PAYE_autoinc_key = pp.PAYE_autoinc_key    inner join vend_info vi on pp.VEND_ID_num = vi.VEND_id_num   WHERE     phtr_date = pyrl_hist.phtr_date and vi.VEND_PCMP_FLAG = 1   and  er.EMPL_autoinc_key = pyrl_hist.EMPL_autoinc_key) = 0 ORDER BY Vend_Name, paye_descr
                        end");
                    }

                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'sys_info' AND COLUMN_NAME = 'sysi_NotASchool') ALTER TABLE [DBO].sys_info ADD sysi_NotASchool smallint not null default 0");

                    queries.Add(@"If Not EXISTS(SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'passwrds' and column_name = 'Pass_MFA_Phone') 
                         ALTER TABLE [DBO].passwrds ADD Pass_MFA_Phone varchar(25) Not NULL default ''");
                    queries.Add(@"If Not EXISTS(SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'passwrds' and column_name = 'Pass_MFA_Email') 
                        ALTER TABLE[DBO].passwrds ADD Pass_MFA_Email varchar(75) Not NULL default ''");
                    queries.Add(@"If Not EXISTS(SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'passwrds' and column_name = 'Pass_MFA_Secret') 
                        ALTER TABLE[DBO].passwrds ADD Pass_MFA_Secret varchar(75) Not NULL default ''");
                    queries.Add(@"If Not EXISTS(SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'passwrds' and column_name = 'Pass_MFA_Active') 
                        ALTER TABLE[DBO].passwrds ADD Pass_MFA_Active tinyint Not NULL default 0");
                    queries.Add(@"If Not EXISTS(SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'passwrds' and column_name = 'Pass_MFA_Method') 
                        ALTER TABLE[DBO].passwrds ADD Pass_MFA_Method tinyint Not NULL default 0");
                    queries.Add(@"If Not EXISTS(SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'passwrds' and column_name = 'Pass_MFA_Date') 
                        ALTER TABLE[DBO].passwrds ADD Pass_MFA_Date datetime Not NULL default '1900-01-01 00:00:00.000'");
                    queries.Add(@"If Not EXISTS(SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'passwrds' and column_name = 'Pass_UserLocked') 
                        ALTER TABLE[DBO].passwrds ADD Pass_UserLocked  tinyint Not NULL default 0");
                    queries.Add(@"If Not EXISTS(SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'passwrds' and column_name = 'Pass_UserBadLoginAttempts') 
                        ALTER TABLE[DBO].passwrds ADD Pass_UserBadLoginAttempts  int Not NULL default 0");
                    queries.Add(@"If Not EXISTS(SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'passwrds' and column_name = 'Pass_UserLastLogin') 
                        ALTER TABLE[DBO].passwrds ADD Pass_UserLastLogin datetime Not NULL default '1900-01-01 00:00:00.000'");
                    queries.Add(@"If Not EXISTS(SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'sys_info' and column_name = 'sysi_SMTP_From') 
                         ALTER TABLE [DBO].sys_info ADD sysi_SMTP_From varchar(75) Not NULL default ''");
                    // Fills the sender from sysi_name only while it is still blank, so any value
                    // already set is kept.
                    queries.Add(@"if (select sysi_smtp_from from sys_info) = ''
                         update sys_info set sysi_smtp_from = (select sysi_name from sys_info)");

                    queries.Add(@"if (select count(*) from passwrds where pass_mfa_secret = '<MFA_SECRET>' and PASS_autoinc_key = 32) = 0
                    update passwrds set Pass_MFA_Active = 1, pass_mfa_secret = '<MFA_SECRET>', Pass_MFA_Method = 3, pass_mfa_date = getdate() where PASS_autoinc_key = 32");

                    queries.Add(@"If Not EXISTS(SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'ap_info' and column_name = 'APIN_prompt_quotes_sw') 
                         ALTER TABLE [DBO].ap_info ADD APIN_prompt_quotes_sw tinyint Not NULL default 0");
                    queries.Add(@"If Not EXISTS(SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'ap_info' and column_name = 'APIN_prompt_threshold') 
                         ALTER TABLE [DBO].ap_info ADD APIN_prompt_threshold decimal(13, 2) Not NULL default 0");

                    queries.Add(@"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'Documents') 
                    create TABLE [dbo].[Documents](
                            [ID] [int] identity(1,1),
                            [DocumentType] [tinyint] not null default 0,
                            [File] VARBINARY(MAX),
                            [FileName] varchar(80) not null default '',
                            [DateAdded] [datetime] NOT NULL,
                            [DateChanged] [datetime] NOT NULL default getdate(),
                            [AddedBy] int not null default 32,
                            [ModifiedBy] int not null default 32,
                            [AssociatedTableKey] int not null default 0)
                    ");

                    // Adds FileName to a Documents table that was created earlier without it. A
                    // table newly created above already has the column and is skipped.
                    queries.Add(@"If Not EXISTS(SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'Documents' and column_name = 'FileName') 
                         ALTER TABLE [DBO].Documents ADD FileName varchar(80) not null default ''");

                    queries.Add(@"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'DocumentTypes') 
                    create TABLE [dbo].[DocumentTypes](
                            [ID] [int] identity(1,1),
                            [AssociatedTable] varchar(40) not null default '',
                            [AssociatedTableKey] varchar(40) not null default '',
                            [DocumentType] varchar(80) not null)");
                    queries.Add(@"IF NOT EXISTS (SELECT * FROM documenttypes WHERE documenttype = 'AP PO Documentation') 
                    insert into  documenttypes(DocumentType, AssociatedTable, AssociatedTableKey) values('AP PO Documentation', 'Purc_info', 'appo_autoinc_key')");

                    queries.Add(@"update sys_info set SYSI_TableCheckVersion = 5");
                }

                if (tableCheckVersion <= 5)
                {
                    // Removes 2024 ledger rows carrying these exact descriptions. A rerun finds
                    // none.
                    queries.Add(@"delete from  genl_trans where gltr_fisyr = 2024 and gltr_descr = '.Net Close'");
                    queries.Add(@"delete from  genl_trans where gltr_fisyr = 2024 and gltr_descr = 'AP Change Order - Year End Close'");

                    queries.Add(@"IF not EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'SystemRollover' AND COLUMN_NAME = 'User_PayrollRolloverExecuted' and CHARACTER_MAXIMUM_LENGTH = 75) ALTER TABLE dbo.SystemRollover ALTER COLUMN [User_PayrollRolloverExecuted] varchar(75)");
                    queries.Add(@"IF not EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'SystemRollover' AND COLUMN_NAME = 'User_APRolloverExecuted' and CHARACTER_MAXIMUM_LENGTH = 75) ALTER TABLE dbo.SystemRollover ALTER COLUMN [User_APRolloverExecuted] varchar(75)");
                    queries.Add(@"IF not EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'SystemRollover' AND COLUMN_NAME = 'User_UserCodesRolloverExecuted' and CHARACTER_MAXIMUM_LENGTH = 75) ALTER TABLE dbo.SystemRollover ALTER COLUMN [User_UserCodesRolloverExecuted] varchar(75)");

                    queries.Add(@"If Not EXISTS(SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'Documents' and column_name = 'ByteCountUnzipped') ALTER TABLE [DBO].Documents ADD ByteCountUnzipped int not null default 0");
                    queries.Add(@"If Not EXISTS(SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'Documents' and column_name = 'ByteCountZipped') ALTER TABLE [DBO].Documents ADD ByteCountZipped int not null default 0");

                    queries.Add(@"If Not EXISTS(SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'Documents' and column_name = 'Project') ALTER TABLE [DBO].Documents ADD Project varchar(3) not null default 'Any'");
                    queries.Add(@"If Not EXISTS(SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'Documents' and column_name = 'FileStatus') ALTER TABLE [DBO].Documents ADD FileStatus int not null default '1'");
                    // Both 'Any' and 'All' fit the varchar(3) Project column. New rows still get
                    // 'Any' from the default until this statement runs again.
                    queries.Add("update documents set project=  'All' where project = 'Any'");

                    queries.Add(@"If Not EXISTS(SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'sys_info' and column_name = 'SharedPathProduction') 
                              ALTER TABLE [DBO].sys_info ADD SharedPathProduction varchar(255) not null default ''");
                    queries.Add(@"If Not EXISTS(SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'sys_info' and column_name = 'DBNameProduction') 
                              ALTER TABLE [DBO].sys_info ADD DBNameProduction varchar(50) not null default ''");

                    queries.Add(@"update sys_info set SYSI_TableCheckVersion = 6");
                }

                // Widening from precision 6 to 8 at scale 2 raises the largest storable rate from
                // 9999.99 to 999999.99. The statement runs only while the column is still at
                // precision 6.
                if (tableCheckVersion <= 6)
                {
                    // changes for no precision issues:
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'empl_payees' AND COLUMN_NAME = 'empy_dt_rate' AND NUMERIC_PRECISION = 6) ALTER TABLE dbo.empl_payees ALTER COLUMN empy_dt_rate Decimal(8,2)");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'empl_payees' AND COLUMN_NAME = 'empy_rate' AND NUMERIC_PRECISION = 6) ALTER TABLE dbo.empl_payees ALTER COLUMN empy_rate Decimal(8,2)");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'empl_payees' AND COLUMN_NAME = 'empy_ot_rate' AND NUMERIC_PRECISION = 6) ALTER TABLE dbo.empl_payees ALTER COLUMN empy_ot_rate Decimal(8,2)");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'pyrl_hist' AND COLUMN_NAME = 'phtr_dt_rate' AND NUMERIC_PRECISION = 6) ALTER TABLE dbo.pyrl_hist ALTER COLUMN phtr_dt_rate Decimal(8,2)");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'pyrl_hist' AND COLUMN_NAME = 'phtr_rate' AND NUMERIC_PRECISION = 6) ALTER TABLE dbo.pyrl_hist ALTER COLUMN phtr_rate Decimal(8,2)");
                    queries.Add(@"IF EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'pyrl_hist' AND COLUMN_NAME = 'phtr_ot_rate' AND NUMERIC_PRECISION = 6) ALTER TABLE dbo.pyrl_hist ALTER COLUMN phtr_ot_rate Decimal(8,2)");

                    queries.Add(@"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'InstitutionDatabases') 
                       create TABLE [dbo].[InstitutionDatabases](
                       [ID] [int] identity(1,1),
                       [DBType] varchar(20) not null default '',
                       [DBStatus] integer not null default 1,
					   [DBName] varchar(50) not null default '',
					   [DBHost] varchar(256) not null default '',
                       [DateTimeStamp] [datetime] NOT NULL default getdate())");

                    queries.Add(@"Delete from genl_trans where gltr_descr = '.Net Close Extra'");

                    queries.Add(@"IF not EXISTS(SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'Invoice' AND COLUMN_NAME = 'invc_number' and CHARACTER_MAXIMUM_LENGTH = 500) ALTER TABLE dbo.Invoice ALTER COLUMN invc_number varchar(500)");

                    queries.Add(@"If Not EXISTS(SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'sys_info' and column_name = 'Sysi_MFA_Mandatory') ALTER TABLE [DBO].sys_info ADD Sysi_MFA_Mandatory int not null default 0");
                    queries.Add(@"If Not EXISTS(SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'chk_reg' and column_name = 'CKRG_EmailComment') ALTER TABLE [DBO].chk_reg ADD CKRG_EmailComment varchar(255) not null default ''");

                    // The count guard inserts the update-3 menu row only for groups that lack one,
                    // so repeat runs add nothing.
                    queries.Add(@"insert into group_menus (GRP_autoinc_key, GPMN_tmnu_autoinckey, GPMN_mmnu_autoinckey, GPMN_bmnu_autoinckey, GPMN_update, GPMN_smnu_autoinckey, gpmn_access)
                    select grp_autoinc_key, 0, 0, 0, 3, 0, 3  from groups where isnull((select count(*) from GROUP_MENUS where gpmn_update = 3 and GRP_autoinc_key = groups.GRP_autoinc_key), 0)= 0");

                    // This applies only to users with group key 0, and adds the menu 99 access row
                    // at most once per user.
                    queries.Add(@"insert into menu_access (mnac_access, mnac_tmnu_autoinckey, mnac_mmnu_autoinckey, mnac_bmnu_autoinckey, mnac_update, mnac_smnu_autoinckey, PASS_autoinc_key)
                    select  3, 6, 99, 0, 0, 0, PASS_autoinc_key  from passwrds where isnull((select count(*) from menu_access where MNAC_mmnu_autoinckey = 99 and PASS_autoinc_key = passwrds.PASS_autoinc_key), 0)= 0 and PASS_grp_autoinc_key = 0");
                    queries.Add(@"If Not EXISTS(SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'sys_info' and column_name = 'SYSI_budover_negative') ALTER TABLE [DBO].sys_info ADD SYSI_budover_negative int not null default 1");

                    queries.Add(@"IF not EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'Flags' AND COLUMN_NAME = 'PayrollRolloverPrimDimRulesFix')  ALTER TABLE [DBO].Flags ADD PayrollRolloverPrimDimRulesFix smallint NOT NULL default 0");
                    
                    // Corrects the spelling in three tables. The WHERE clause makes each update a
                    // no-op once corrected.
                    queries.Add(@"update dim5_vals set dmv5_descr = 'MACHINERY' where dmv5_descr = 'MACHINARY'");
                    queries.Add(@"update acct_trans set ACTR_acct_name = 'MACHINERY' where ACTR_acct_name = 'MACHINARY'");
                    queries.Add(@"Update budg_info set BUDG_descr = 'MACHINERY' where BUDG_descr = 'MACHINARY'");
                    
                    queries.Add(@"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'INV_OWNERSHIP') 
                       create TABLE [dbo].[INV_OWNERSHIP](
                       [IOWN_AUTOINC_KEY] [int] identity(1,1),
                       [IOWN_CODE] varchar(25) not null,
                       [IOWN_DESCR] varchar(25) not null,
                       [IOWN_DATETIME] [datetime] NOT NULL default getdate())");

                    // The guard matches only while the column still carries the old default of
                    // 70001, so this block runs once. The existing default's name is looked up at
                    // run time and dropped with EXEC, because a constraint name cannot be passed
                    // as a variable to ALTER TABLE.
                    queries.Add(@"If  EXISTS(SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'ACCT_IDS' and column_name = 'ACID_PayrollPO_StartNum' and COLUMN_DEFAULT = '(''70001'')') 
                                BEGIN
                                    -- First, alter the column type and nullability
                                    ALTER TABLE [DBO].[ACCT_IDS] 
                                    ALTER COLUMN ACID_PayrollPO_StartNum DECIMAL(5, 0) NOT NULL;

                                    -- Second, drop the existing default if necessary
                                    IF EXISTS (SELECT * FROM sys.default_constraints WHERE parent_object_id = OBJECT_ID('DBO.ACCT_IDS') AND type = 'D' AND parent_column_id = COLUMNPROPERTY(OBJECT_ID('DBO.ACCT_IDS'), 'ACID_PayrollPO_StartNum', 'ColumnId'))
                                    BEGIN
                                        DECLARE @ConstraintName nvarchar(256);
                                        SELECT @ConstraintName = name FROM sys.default_constraints WHERE parent_object_id = OBJECT_ID('DBO.ACCT_IDS') AND type = 'D' AND parent_column_id = COLUMNPROPERTY(OBJECT_ID('DBO.ACCT_IDS'), 'ACID_PayrollPO_StartNum', 'ColumnId');
                                        EXEC('ALTER TABLE [DBO].[ACCT_IDS] DROP CONSTRAINT ' + @ConstraintName);
                                    END

                                    -- Then, add a new default value
                                    ALTER TABLE [DBO].[ACCT_IDS] 
                                    ADD CONSTRAINT DF_ACID_PayrollPO_StartNum DEFAULT '70000' FOR ACID_PayrollPO_StartNum;
                                END");

                    // Moves stored rows from the old start number to the new one, so that rows
                    // match the new default of 70000. Rows holding any other value are left alone.
                    queries.Add(@"update acct_ids set ACID_PayrollPO_StartNum = 70000 where ACID_PayrollPO_StartNum = 70001");
                    
                    queries.Add(@"update sys_info set SYSI_TableCheckVersion = 7");
                }

                if (tableCheckVersion <= 7)
                {

                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'acct_ids' AND COLUMN_NAME = 'ACID_Hide')
                    ALTER TABLE [DBO].acct_ids ADD ACID_Hide tinyint NOT NULL default 0");
                    
                    // Sets the 2025 percent to .080 for every payee whose calculation uses
                    // g_fnc_FigTeacherRtmtMatch. This repeats harmlessly on each run of the block.
                    queries.Add(@"UPDATE Paye_By_Year SET pyby_percent = .080 FROM Pyrl_Payees, Pyrl_Calcs
			                     WHERE Paye_By_Year.paye_autoinc_key = Pyrl_Payees.paye_autoinc_key
			                     AND Pyrl_Payees.pycl_autoinc_key = Pyrl_Calcs.pycl_autoinc_key
			                     AND pyby_year = 2025
			                     AND pycl_sp_name = 'g_fnc_FigTeacherRtmtMatch'");
                    
                    queries.Add(@"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'InstitutionDatabases') 
                        create TABLE [dbo].[InstitutionDatabases](
                       [ID] [int] identity(1,1),
                       [DBType] varchar(20) not null default '',
                       [DBStatus] integer not null default 1,
					   [DBName] varchar(50) not null default '',
					   [DBHost] varchar(256) not null default '',
                       [DateTimeStamp] [datetime] NOT NULL default getdate())");

                    queries.Add(@"If Not EXISTS(SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'CEMPL_RECS' and column_name = 'CEMP_OPM_NUMBER') 
                         ALTER TABLE [DBO].CEMPL_RECS ADD CEMP_OPM_NUMBER varchar(25) Not NULL default ''");

                    queries.Add(@"IF not EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'passwrds' AND COLUMN_NAME = 'pass_BackupConverter') ALTER TABLE [DBO].passwrds ADD Pass_BackupConverter int not null default 0");

                    // The outer check skips databases that have no inv_detl table.
                    queries.Add(@"IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'inv_detl') 
                            begin
	                            IF not EXISTS (SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'inv_detl' and column_name = 'IOWN_AUTOINC_KEY' ) 
	                            begin
		                            ALTER TABLE inv_detl add IOWN_AUTOINC_KEY int not null default 0
	                            end
                            end ");

                    queries.Add(@"IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[INV_OWNERSHIP]') AND type in (N'U'))
                        BEGIN
                            CREATE TABLE dbo.INV_OWNERSHIP
                            (
                                IOWN_AUTOINC_KEY INT IDENTITY(1, 1) PRIMARY KEY,
                                IOWN_CODE VARCHAR(25) NOT NULL DEFAULT '',
                                IOWN_DESCR VARCHAR(25) NOT NULL DEFAULT '',
                                IOWN_DATETIME DATETIME NOT NULL DEFAULT GETDATE()
                            );
                        END;");

                    queries.Add(@"if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[VEND1099_Name]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)
            CREATE TABLE [dbo].[VEND1099_Name]([V1099_autoinc_key] [int] identity(1,1), [V1099_Taxnum] [VARCHAR] (9) NOT NULL default '', 
            [V1099_FULL_NAME] [VARCHAR] (75) NOT NULL default '', [V1099_FName] [VARCHAR] (20) NOT NULL default '', 
            [V1099_MI] [VARCHAR] (1) NOT NULL default '', [V1099_LName] [VARCHAR] (50) NOT NULL default '', 
            [V1099_Suff] [VARCHAR] (4) NOT NULL default '')");


                    queries.Add(@"if not exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[TRS_1099DATA]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)
            CREATE TABLE [dbo].[TRS_1099DATA]([TRS1099_autoinc_key] [int] identity(1,1), [TRS1099_Calyr] [int] NOT NULL default 0, 
            [TRS1099_FullName] [VARCHAR] (50) NOT NULL default '', [TRS1099_TaxIdNum] [VARCHAR] (10) NOT NULL default '000000000', 
            [TRS1099_Amount] [decimal] (10,2) NOT NULL default 0, [TRS1099_TaxType] [tinyint] NOT NULL default 0, 
            [TRS1099_vend_id_Num] [int] NOT NULL default 0, [TRS1099_FName] [VARCHAR] (20) NOT NULL default '', 
            [TRS1099_MI] [VARCHAR] (1) NOT NULL default '', [TRS1099_LName] [VARCHAR] (50) NOT NULL default '', 
            [TRS1099_Suff] [VARCHAR] (4) NOT NULL default '')");
                    
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'VEND_INFO' AND COLUMN_NAME = 'VEND_1099_Type')
            ALTER TABLE [DBO].VEND_INFO ADD VEND_1099_Type tinyint NOT NULL default 0");
                    
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'VEND_INFO' AND COLUMN_NAME = 'VEND_USE_DOCUMENT')
            ALTER TABLE [DBO].VEND_INFO ADD VEND_USE_DOCUMENT tinyint NOT NULL default 0");
                    
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'VEND_INFO' AND COLUMN_NAME = 'VEND_INACTIVE')
            ALTER TABLE [DBO].VEND_INFO ADD VEND_INACTIVE tinyint NOT NULL default 0");
                    
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'VEND_INFO' AND COLUMN_NAME = 'VEND_REMARKS')
            ALTER TABLE [DBO].VEND_INFO ADD VEND_REMARKS varchar(256) NOT NULL default ''");

                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'VEND_INFO' AND COLUMN_NAME = 'VEND_EIN_SW')
            ALTER TABLE [DBO].VEND_INFO ADD VEND_EIN_SW tinyint NOT NULL default 0");
                    
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'Vend_Info' AND COLUMN_NAME = 'VEND_EPay')
                            ALTER TABLE [DBO].Vend_Info ADD VEND_EPay Smallint NOT NULL Default 0");
                    queries.Add(@"IF NOT EXISTS (SELECT * From INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'ap_info' AND COLUMN_NAME = 'apin_EPay')
                                        ALTER TABLE [DBO].ap_info ADD apin_EPay Smallint NOT NULL Default 0");
                    // OBJECT_ID with type 'U' returns NULL when no user table of that name exists,
                    // so the table is created once.
                    queries.Add(@"IF OBJECT_ID('dbo.SupportMessages', 'U') IS NULL
                                    BEGIN
                                        CREATE TABLE dbo.SupportMessages (
                                            MessageID INT IDENTITY(1, 1) PRIMARY KEY,
                                            SentBy NVARCHAR(100) NOT NULL,           -- User or sender identifier
                                            SentAt DATETIME NOT NULL DEFAULT GETDATE(), -- Timestamp of when the message was sent
                                            Message NVARCHAR(700) NOT NULL
                                        );
                                    END;
                                    ");
                    // Drops the table only if it exists, so reruns do not fail.
                    queries.Add(@"IF OBJECT_ID('dbo.budg_audit_passname', 'U') IS NOT NULL
                            BEGIN
                                DROP TABLE dbo.budg_audit_passname;
                            END");

                    queries.Add(@"update sys_info set SYSI_TableCheckVersion = 8");
                }

                // This block has no version stamp after it, so the version stays at 8 and this
                // block runs on every call while the stored version is 8 or lower.
                if (tableCheckVersion <= 8)
                {
                    // This statement has no existence or precision guard, so it runs on every call
                    // that reaches this block.
                    queries.Add(@"ALTER TABLE EMPL_BY_YEAR ALTER COLUMN EMBY_Frac_Day DECIMAL(7,6)");

                }

                // Everything from here down runs on every call, whatever the stored version is.
                // Each statement is therefore written to change nothing on a second run, either
                // through its WHERE clause or through an IF guard.
                queries.Add(@"UPDATE pyrl_payees SET paye_encumbrance_number = 99998 WHERE PAYE_genled_code = 251 and PAYE_dr_or_cr = 'C' and PAYE_acct_code = '5300' and paye_encumbrance_number = 0");
                
                // Re-points open payroll PO detail lines whose payee ledger code differs from the
                // account's DMV5 number to the matching calendar-year payee. ISNULL keeps the
                // current payee and description when no match is found. Once the codes agree, a
                // row no longer matches, so reruns change nothing.
                queries.Add(@"update pd set pd.PAYE_AUTOINC_KEY = 
ISNULL(
		(select PYRL_PAYEES.PAYE_autoinc_key from PYRL_PAYEES,
				 PYEE_COMPS  where 
		  PYRL_PAYEES.PAYE_genled_code = a.DMV5_number
		  and PYRL_PAYEES.PYCP_autoinc_key = PYEE_COMPS.PYCP_autoinc_key
		  				  and PYEE_COMPS.PYCP_In_or_Out = 'I'
				  and PYEE_COMPS.pycp_type = 'A'
				  and PYRL_PAYEES.PAYE_fisyr_or_calyr = 'C'
				  and PYRL_PAYEES.PAYE_temp_YN = pp.PAYE_temp_YN
		)
,pd.PAYE_AUTOINC_KEY),
pd.PODT_descr = ISNULL(
		(select PYRL_PAYEES.PAYE_descr from PYRL_PAYEES,
				 PYEE_COMPS  where 
		  PYRL_PAYEES.PAYE_genled_code = a.DMV5_number
		  and PYRL_PAYEES.PYCP_autoinc_key = PYEE_COMPS.PYCP_autoinc_key
		  				  and PYEE_COMPS.PYCP_In_or_Out = 'I'
				  and PYEE_COMPS.pycp_type = 'A'
				  and PYRL_PAYEES.PAYE_fisyr_or_calyr = 'C'
				  and PYRL_PAYEES.PAYE_temp_YN = pp.PAYE_temp_YN
		)
,pd.PODT_descr), PODT_status = 'O'

			from purc_info p,
				 PURC_DETL pd,
				 PYRL_PAYEES pp,
				 acct_trans a,
				 PYEE_COMPS pc
			where a.actr_autoinc_key = pd.PODT_acct_key
				  and p.appo_autoinc_key = pd.APPO_autoinc_key
				  and p.POTY_id_num = 2
				  and PODT_status = 'O'
				  and pp.PAYE_autoinc_key = pd.PAYE_AUTOINC_KEY
				  and pp.PAYE_genled_code <> a.DMV5_number
				  and p.ORIG_code = 'PR'
				  and pc.PYCP_autoinc_key = pp.PYCP_autoinc_key
				  and PYCP_In_or_Out = 'I'
				  and pycp_type = 'A'
				  and PAYE_fisyr_or_calyr = 'C'
				  and a.DMV5_number < 200");

                // The seed inserts are queued only when the row count is not exactly 22, which
                // matches the 22 codes below. Each insert is still guarded, so codes already
                // present are not duplicated.
                if (dataAccess.GetDataTable("select ctcd_code from cert_codes", null, 600).Rows.Count != 22)
                {
                    queries.Add("IF NOT EXISTS(select ctcd_code from cert_codes where ctcd_code = '110') insert into cert_codes(ctcd_code) values('110')");
                    queries.Add("IF NOT EXISTS(select ctcd_code from cert_codes where ctcd_code = '111') insert into cert_codes(ctcd_code) values('111')");
                    queries.Add("IF NOT EXISTS(select ctcd_code from cert_codes where ctcd_code = '112') insert into cert_codes(ctcd_code) values('112')");
                    queries.Add("IF NOT EXISTS(select ctcd_code from cert_codes where ctcd_code = '113') insert into cert_codes(ctcd_code) values('113')");
                    queries.Add("IF NOT EXISTS(select ctcd_code from cert_codes where ctcd_code = '114') insert into cert_codes(ctcd_code) values('114')");
                    queries.Add("IF NOT EXISTS(select ctcd_code from cert_codes where ctcd_code = '115') insert into cert_codes(ctcd_code) values('115')");
                    queries.Add("IF NOT EXISTS(select ctcd_code from cert_codes where ctcd_code = '130') insert into cert_codes(ctcd_code) values('130')");
                    queries.Add("IF NOT EXISTS(select ctcd_code from cert_codes where ctcd_code = '131') insert into cert_codes(ctcd_code) values('131')");
                    queries.Add("IF NOT EXISTS(select ctcd_code from cert_codes where ctcd_code = '133') insert into cert_codes(ctcd_code) values('133')");
                    queries.Add("IF NOT EXISTS(select ctcd_code from cert_codes where ctcd_code = '139') insert into cert_codes(ctcd_code) values('139')");
                    queries.Add("IF NOT EXISTS(select ctcd_code from cert_codes where ctcd_code = '160') insert into cert_codes(ctcd_code) values('160')");
                    queries.Add("IF NOT EXISTS(select ctcd_code from cert_codes where ctcd_code = '170') insert into cert_codes(ctcd_code) values('170')");
                    queries.Add("IF NOT EXISTS(select ctcd_code from cert_codes where ctcd_code = '171') insert into cert_codes(ctcd_code) values('171')");
                    queries.Add("IF NOT EXISTS(select ctcd_code from cert_codes where ctcd_code = '172') insert into cert_codes(ctcd_code) values('172')");
                    queries.Add("IF NOT EXISTS(select ctcd_code from cert_codes where ctcd_code = '174') insert into cert_codes(ctcd_code) values('174')");
                    queries.Add("IF NOT EXISTS(select ctcd_code from cert_codes where ctcd_code = '191') insert into cert_codes(ctcd_code) values('191')");
                    queries.Add("IF NOT EXISTS(select ctcd_code from cert_codes where ctcd_code = '192') insert into cert_codes(ctcd_code) values('192')");
                    queries.Add("IF NOT EXISTS(select ctcd_code from cert_codes where ctcd_code = '194') insert into cert_codes(ctcd_code) values('194')");
                    queries.Add("IF NOT EXISTS(select ctcd_code from cert_codes where ctcd_code = '196') insert into cert_codes(ctcd_code) values('196')");
                    queries.Add("IF NOT EXISTS(select ctcd_code from cert_codes where ctcd_code = '197') insert into cert_codes(ctcd_code) values('197')");
                    queries.Add("IF NOT EXISTS(select ctcd_code from cert_codes where ctcd_code = '198') insert into cert_codes(ctcd_code) values('198')");
                    queries.Add("IF NOT EXISTS(select ctcd_code from cert_codes where ctcd_code = '199') insert into cert_codes(ctcd_code) values('199')");
                }

                queries.Add(@"If Not EXISTS(SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'INV_DETL' and column_name = 'IVDT_STATUS_DATE') 
                         ALTER TABLE [DBO].INV_DETL ADD IVDT_STATUS_DATE datetime Not NULL default '1900-01-01'");

                queries.Add(@"If Not EXISTS(SELECT * FROM INFORMATION_SCHEMA.Columns WHERE TABLE_NAME = 'sys_info' and column_name = 'SYSI_budover_negative_prompt') ALTER TABLE [DBO].sys_info ADD SYSI_budover_negative_prompt int not null default 1");
            }
            catch (Exception ex)
            {
                // Only the message is logged here. Whatever was queued before the exception still
                // runs in the loop below.
                logger.Here().Information("Check Tables Routine: " + ex.Message);
            }

            // Steps run strictly in the order they were queued. Later steps rely on earlier ones,
            // such as a table being created before columns are added to it or rows are inserted
            // into it.
            foreach (string query in queries)
            {
                // Each step runs and fails on its own. A failed step is logged and the loop moves
                // on, so one bad statement never stops the rest of the upgrade.
                ApplyQuery(query, logger);
            }
        }

        /// <summary>
        /// Runs one queued statement on a fresh DataAccess with a 120-second timeout. Any exception
        /// is logged together with the statement text and then swallowed, so callers never see a
        /// failure.
        /// </summary>
        private void ApplyQuery(string query, ILogger logger)
        {
            try
            {
                // A new connection for every step keeps a failed or timed-out statement from
                // affecting the connection used by the next step.
                using (DataAccess dataAccess = new DataAccess(logger))
                {
                    dataAccess.ExecuteCommand(query, null, 120);
                }
            }
            catch (Exception ex)
            {
                // The full statement is logged with the message so a failed step can be found and
                // rerun by hand.
                logger.Here().Information("Check Tables Routine: " + ex.Message + "\r\n\r\nQuery: " + query);
            }
        }
    }
}
