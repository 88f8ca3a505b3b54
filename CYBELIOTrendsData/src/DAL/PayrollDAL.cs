/*
 * Reads and writes payroll data: authorization lines and the payee amounts hung on them, payees,
 * payroll groups, fiscal years, payroll purchase orders with their ledger entries, and a few
 * values kept through modSettings. Most methods send one parameterized SQL statement through
 * IDataAccess with an anonymous object whose member names match the @ parameters. Shared SELECT
 * constants are extended by the public methods with WHERE, AND and ORDER BY text, so their
 * trailing spaces and any parenthesis left open must be kept. Multi-step writes open a
 * SqlConnection from DataAccess.ConnectionString and commit a transaction only after every
 * statement has run; leaving the using block early disposes the transaction uncommitted.
 * EncumberPayrollPO runs on the caller's connection and transaction and needs the table type and
 * procedure that AddPOEncumberStoredProcedure creates.
 */
using CYBELIO.Trends.Data.Models;
using Dapper;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.TrendsGlobals;
using Microsoft.SqlServer.Server;
using static CYBELIO.Trends.Data.Models.EmployeeInformationModels;
using static CYBELIO.Trends.Data.Models.PayrollReportsModels;

namespace CYBELIO.Trends.Data.DAL
{
    /// <summary>
    /// Data access for payroll authorizations and payroll purchase orders. Each query opens and
    /// closes its own SqlConnection.
    /// </summary>
    public class PayrollDAL : IDisposable
    {
        #region Declarations

        /// <summary>
        /// Set by Dispose(bool) so that a repeated Dispose call does nothing more.
        /// </summary>
        private bool disposedValue;

        #endregion

        #region Properties

        /// <summary>
        /// Every statement in the class goes through this object; its ConnectionString also opens
        /// the connections that the transactional methods own.
        /// </summary>
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }

        #endregion

        #region Constructor

        /// <summary>
        /// Both dependencies are stored as given; nothing is queried until a method is called.
        /// </summary>
        public PayrollDAL(ILogger logger, IDataAccess dataAccess)
        {
            DataAccess = dataAccess;
            Logger = logger;
        }
        #endregion

        #region Queries

        /// <summary>
        /// The payee joined with its pay component and vendor, as PayrollPayeeModel reads it.
        /// </summary>
        private const string PayeeSelect = @"SELECT pp.PAYE_autoinc_key, pp.PAYE_descr, pp.VEND_ID_num, pp.PAYE_genled_code, pp.PAYE_dr_or_cr,
                pp.PAYE_encumbrance_number, pp.PYCP_autoinc_key, pp.PAYE_group, pp.PYCL_autoinc_key, pp.PAYE_temp_YN, pp.PAYE_pay_periods,
                pp.PAYE_acct_code, pp.PAYE_acct_dim, pp.PAYE_fisyr_or_calyr, pp.PAYE_defer_comp_YN, pp.PAYE_dep_care_YN, pp.TB13_autoinc_key,
                pp.PAYE_expense_type, pp.PAYE_last_user, ISNULL(pp.Paye_comment, '') AS Paye_comment, pp.PAYE_limit, pp.PAYE_percent, pp.PAYE_amount,
                pp.PYRL_Maint_SW, pp.Paye_archive_type, pp.PAYE_InsProductCode, pc.PYCP_descr, pc.PYCP_type, pc.PYCP_notax, pc.PYCP_nofica,
                pc.PYCP_sort_order, pc.PYCP_In_or_Out, pc.PYCP_rtmt, pc.PYCP_ADJ_TEMP_SW, pc.PYCP_MONTHLY_AMT_SW, pc.PYCP_FLEX_FRINGE,
                v.VEND_name AS VendorName
            FROM PYRL_PAYEES pp
            LEFT JOIN PYEE_COMPS pc ON pc.PYCP_autoinc_key = pp.PYCP_autoinc_key
            LEFT JOIN VEND_INFO v ON v.VEND_id_num = pp.VEND_ID_num ";

        /// <summary>
        /// The employee as PayrollEmployeeModel reads it, with the year's row of EMPL_BY_YEAR.
        /// </summary>
        private const string EmployeeSelect = @"SELECT DISTINCT e.EMPL_fname AS FirstName, e.EMPL_lname AS LastName, ISNULL(e.EMPL_mi, '') AS MiddleInitial,
                e.EMPL_SSN AS SSN, e.EMPL_autoinc_key AS EmployeeKey, e.VEND_id_num AS VendorID, emby.EMBY_rtmt_code AS RetirementCode,
                CAST(emby.EMBY_yrs_in_service AS int) AS YearsInService, CAST(v.Empv_NO_StateTax AS int) AS NoStateTaxFlag,
                CAST(v.Empv_NO_FedTax AS int) AS NoFedTaxFlag, emby.EMBY_Cont_Months AS ContractMonths, emby.EMBY_Emp_Type AS EmployeeType,
                v.EMPV_martl_stat AS MaritalStatus, CAST(ISNULL(v.EMPV_Cert_YN, 0) AS int) AS Certified
            FROM EMPL_RECS e
            INNER JOIN EMPL_BY_YEAR emby ON emby.EMPL_autoinc_key = e.EMPL_autoinc_key AND emby.EMBY_Fis_Year = @Year
            LEFT JOIN EMPL_PRIVATE v ON v.EMPL_autoinc_key = e.EMPL_autoinc_key ";

        /// <summary>
        /// The payroll authorization line as PayrollLineModel reads it.
        /// </summary>
        private const string LineSelect = @"SELECT pa.EMPL_autoinc_key AS EmployeeKey, pg.PRGP_Fiscal_Year AS FiscalYear,
                CAST(ISNULL(v.Empv_NO_StateTax, 0) AS int) AS NoStateTaxFlag, CAST(ISNULL(v.Empv_NO_FedTax, 0) AS int) AS NoFedTaxFlag,
                pa.PRGP_autoinc_key AS PayrollGroupKey, CAST(pa.PRAT_encnum AS int) AS PONumber, act.ACTR_id_num AS AccountCode,
                pa.ACTR_autoinc_key AS AccountKey, pa.PRAT_type AS JobDescription, pa.PRAT_autoinc_key AS PayrollAuthKey,
                pa.PRAT_cont_or_hour AS ContractOrHourly, pa.PRAT_payper AS PayOccurance, pa.PRAT_inactive AS InactiveFlag,
                pa.PRAT_encumber_YN AS EncumberedFlag, pa.PRAT_payperiods AS PayPeriods, pa.PRAT_type AS PRAT_Type,
                pa.PRAT_yearly_amt AS YearlyTotal, pa.PRAT_yearly_adjust AS YearlyAdjustAmount, pa.PRAT_ret_code AS RetirementCode,
                pa.PRAT_temp_adjust AS TempAdjustAmount,
                (SELECT COUNT(*) FROM PYRL_HIST ph WHERE ph.PRAT_autoinc_key = pa.PRAT_autoinc_key) AS ChecksExist
            FROM PYRL_AUTH pa
            INNER JOIN PYRL_GRPS pg ON pg.PRGP_autoinc_key = pa.PRGP_autoinc_key
            LEFT JOIN ACCT_TRANS act ON act.ACTR_autoinc_key = pa.ACTR_autoinc_key
            LEFT JOIN EMPL_PRIVATE v ON v.EMPL_autoinc_key = pa.EMPL_autoinc_key ";

        private const string EncumberSelect = @"SELECT CAST(pa.PRAT_encnum AS int) AS PO, pa.PRAT_type AS Job, pa.PRAT_cont_or_hour AS Type,
                act.ACTR_id_num AS Account, ep.EMPY_amount AS Empy_Amount, pa.EMPL_autoinc_key AS Empl_Autoinc_Key, pa.PRAT_autoinc_key AS Prat_Autoinc_Key,
                pa.PRAT_cont_or_hour AS Prat_Cont_Or_Hour, pa.PRAT_payper AS Prat_Payper, pa.PRAT_inactive AS Prat_Inactive,
                pa.PRAT_num_months AS Prat_Num_Months, pa.PRAT_type AS Prat_Type, pa.PRAT_yearly_amt AS Prat_Yearly_amt,
                pa.PRAT_encumber_YN AS Prat_Encumber_YN, pa.PRAT_temp_adjust AS Prat_Temp_Adjust, CAST(act.DMV2_number AS int) AS DMV2_Number
            FROM PYRL_AUTH pa
            INNER JOIN EMPL_PAYEES ep ON ep.PRAT_autoinc_key = pa.PRAT_autoinc_key
            INNER JOIN PYRL_PAYEES pp ON pp.PAYE_autoinc_key = ep.PAYE_autoinc_key
            INNER JOIN PYEE_COMPS pc ON pc.PYCP_autoinc_key = pp.PYCP_autoinc_key
            INNER JOIN ACCT_TRANS act ON act.ACTR_autoinc_key = pa.ACTR_autoinc_key
            WHERE pa.PRGP_autoinc_key = @PayrollGroup AND pa.PRAT_inactive = 0 AND pc.PYCP_In_or_Out = 'I' ";

        #endregion

        #region Years, groups, funds and payees

        public bool PayrollInProgress()
        {
            // A group counts when its fiscal year row has Pyfy_special_update set to 1; any such
            // group makes the result true.
            return DataAccess.Scalar<int>("SELECT COUNT(*) FROM PYRL_GRPS pg INNER JOIN PYRL_FISYR fy ON fy.PYFY_Fisyr = pg.PRGP_Fiscal_Year WHERE ISNULL(fy.Pyfy_special_update, 0) = 1") > 0;
        }

        public IEnumerable<PayrollYearListModel> GetPayrollYearList()
        {
            // The 'Y' switches become 1 or 0 here so the model gets numeric flags; any other
            // value, NULL included, gives 0.
            return DataAccess.Query<PayrollYearListModel>(@"SELECT PYFY_Fisyr AS PayrollYear, PYFY_Autoinc_key AS PayrollYearKey,
                    CASE WHEN PYFY_FicaMed_SW = 'Y' THEN 1 ELSE 0 END AS FicaMedicareSW, CASE WHEN PYFY_MedOnly_SW = 'Y' THEN 1 ELSE 0 END AS MedOnlySW,
                    CASE WHEN PYFY_NoFICA_NoMed_SW = 'Y' THEN 1 ELSE 0 END AS NoFICANoMedSW, CAST(ISNULL(PYFY_Year_Visible, 0) AS int) AS YearVisible,
                    CAST(Pyfy_special_update AS int) AS SpecialUpdate, Pyfy_dim_rules AS DimRules, Pyfy_trs_eyear_phase AS trsEndYearPhase
                FROM PYRL_FISYR ORDER BY PYFY_Fisyr DESC");
        }

        public IEnumerable<Pyrl_Fisyr_Model> GetPayrollFisyrModel()
        {
            // Only years whose PYFY_Year_Visible is non-zero, NULL counting as zero;
            // GetAllPayrollFisyrModel returns hidden years too.
            return DataAccess.Query<Pyrl_Fisyr_Model>("SELECT * FROM PYRL_FISYR WHERE ISNULL(PYFY_Year_Visible, 0) <> 0 ORDER BY PYFY_Fisyr DESC");
        }

        public IEnumerable<Pyrl_Fisyr_Model> GetAllPayrollFisyrModel()
        {
            return DataAccess.Query<Pyrl_Fisyr_Model>("SELECT * FROM PYRL_FISYR ORDER BY PYFY_Fisyr DESC");
        }

        public IEnumerable<PayrollGroupModel> GetPayrollGroupsByYear(int year)
        {
            // PRGP_occur_code fills both OccuranceCode and OccuranceDescription, so the
            // description starts out as the raw code.
            return DataAccess.Query<PayrollGroupModel>(@"SELECT PRGP_descr AS PayrollDescription, PRGP_autoinc_key AS PayrollKey, PRGP_occur_code AS OccuranceCode,
                    PRGP_occur_code AS OccuranceDescription, PRGP_tax_calc AS PayrollTaxCalc, PRGP_sortord AS PayrollSortOrder,
                    PRGP_os_sepchk AS PayrollOSSepCheck, PRGP_type AS PayrollType, PRGP_dirdep AS PayrollDirectDepositFlag,
                    PRGP_offset_yn AS PayrollOffsetFlag, PRGP_fedmatch_sb683_sw AS PayrollFedMatchFlag
                FROM PYRL_GRPS WHERE PRGP_Fiscal_Year = @Year ORDER BY PRGP_descr", new { Year = year });
        }

        public int GetDefaultPayrollGroupYearSpecific(int FY)
        {
            // TOP 1 picks one of possibly several default groups; a year with none yields null,
            // which becomes 0.
            return DataAccess.Scalar<int?>("SELECT TOP 1 PRGP_autoinc_key FROM PYRL_GRPS WHERE PRGP_Fiscal_Year = @FY AND PRGP_default_YN <> 0", new { FY }) ?? 0;
        }

        public IEnumerable<FundListModel> GetPayrollFundList(int FiscalYear)
        {
            return DataAccess.Query<FundListModel>(@"SELECT DISTINCT aids.ACID_id_number, aids.ACID_descr
                FROM ACCT_TRANS act
                INNER JOIN ACCT_IDS aids ON aids.ACID_id_number = act.DMV2_number
                INNER JOIN PYRL_AUTH pa ON pa.ACTR_autoinc_key = act.ACTR_autoinc_key
                WHERE act.ACTR_Year = @FiscalYear AND aids.ACID_hide = 0
                ORDER BY aids.ACID_id_number", new { FiscalYear });
        }

        public IEnumerable<PayrollPayeeModel> GetListPayrollPayeeModel()
        {
            // Ordered by the component's sort order first; payees without a component have a NULL
            // sort order and, in SQL Server ascending order, come first.
            return DataAccess.Query<PayrollPayeeModel>(PayeeSelect + "ORDER BY pc.PYCP_sort_order, pp.PAYE_descr");
        }

        public PayrollPayeeModel GetSinglePayrollPayeeModel(int Key)
        {
            // FirstOrDefault gives null when no payee has the key.
            return DataAccess.Query<PayrollPayeeModel>(PayeeSelect + "WHERE pp.PAYE_autoinc_key = @Key", new { Key }).FirstOrDefault();
        }

        /// <summary>
        /// The key of the payee whose calculation is the federal retirement (the teacher
        /// retirement fees).
        /// </summary>
        public int G_KEY_FRET()
        {
            // The payee is found through its calculation's procedure name; when no payee uses that
            // calculation the null result becomes 0.
            return DataAccess.Scalar<int?>(@"SELECT TOP 1 pp.PAYE_autoinc_key FROM PYRL_PAYEES pp INNER JOIN PYRL_CALCS pc ON pc.PYCL_autoinc_key = pp.PYCL_autoinc_key
                WHERE pc.PYCL_sp_name = 'g_fnc_FigTeacherRtmtFees'") ?? 0;
        }

        /// <summary>
        /// The key of the payee whose calculation is the teacher retirement.
        /// </summary>
        public int G_KEY_RRET()
        {
            // Same lookup as G_KEY_FRET with the other procedure name; 0 when none matches.
            return DataAccess.Scalar<int?>(@"SELECT TOP 1 pp.PAYE_autoinc_key FROM PYRL_PAYEES pp INNER JOIN PYRL_CALCS pc ON pc.PYCL_autoinc_key = pp.PYCL_autoinc_key
                WHERE pc.PYCL_sp_name = 'g_fnc_FigTeacherRtmt'") ?? 0;
        }

        public IEnumerable<string> GetSelectionGroupListWithAllOptions()
        {
            // "All" is kept first; GetPayrollQuickEntryEmployees treats that exact value as no
            // selection filter, so a selection type literally named "All" could not be told apart.
            var list = new List<string> { "All" };
            // Empty and NULL selection types are left out, and DISTINCT with ORDER BY gives each
            // remaining value once in order.
            list.AddRange(DataAccess.Query<string>("SELECT DISTINCT Empl_sel_type FROM EMPL_RECS WHERE ISNULL(Empl_sel_type, '') <> '' ORDER BY Empl_sel_type"));
            return list;
        }

        public string GetEmployeeRetirementCodeByYear(int Year, int Key)
        {
            // An employee with no EMPL_BY_YEAR row for the year gets an empty string instead of
            // null.
            return DataAccess.Scalar<string>("SELECT EMBY_rtmt_code FROM EMPL_BY_YEAR WHERE EMBY_Fis_Year = @Year AND EMPL_autoinc_key = @Key", new { Year, Key }) ?? "";
        }

        /// <summary>
        /// The account code the salary line's code was rolled to in the fiscal year: the same
        /// unformatted code among the year's accounts, for the payee's line.
        /// </summary>
        public string GetRolledCode(int Fisyr, int PayeeKey, string UnformattedSalaryLineCode)
        {
            // Hyphens are stripped on both sides before comparing, so a stored "10-200-300"
            // matches a given "10200300" or "10-2003-00". UnformattedSalaryLineCode must not be
            // null, since Replace is called on it; no match returns an empty string.
            return DataAccess.Scalar<string>(@"SELECT TOP 1 act.ACTR_id_num FROM ACCT_TRANS act
                WHERE act.ACTR_Year = @Fisyr AND REPLACE(act.ACTR_id_num, '-', '') = @Code", new { Fisyr, Code = UnformattedSalaryLineCode.Replace("-", "") }) ?? "";
        }

        #endregion

        #region Employees and payroll lines

        public IEnumerable<PayrollEmployeeModel> GetPayrolllEmployeeListByGroup(int groupKey)
        {
            // The Replace swaps the year join in EmployeeSelect for a lookup of the group's fiscal
            // year, so only @Group is bound; the search text must match EmployeeSelect character
            // for character or @Year stays in the SQL with no value.
            return DataAccess.Query<PayrollEmployeeModel>(EmployeeSelect.Replace("emby.EMBY_Fis_Year = @Year",
                    "emby.EMBY_Fis_Year = (SELECT PRGP_Fiscal_Year FROM PYRL_GRPS WHERE PRGP_autoinc_key = @Group)") +
                "WHERE e.EMPL_autoinc_key IN (SELECT EMPL_autoinc_key FROM PYRL_AUTH WHERE PRGP_autoinc_key = @Group) ORDER BY LastName, FirstName",
                new { Group = groupKey });
        }

        public IEnumerable<PayrollEmployeeModel> GetPayrolllEmployeeListByYear(int year, int PRGRP)
        {
            // A group of 0 drops the group test and lists every non-archived employee with an
            // EMPL_BY_YEAR row for the year.
            return DataAccess.Query<PayrollEmployeeModel>(EmployeeSelect +
                "WHERE ISNULL(e.EMPL_Archived, 0) = 0 AND (@Group = 0 OR e.EMPL_autoinc_key IN (SELECT EMPL_autoinc_key FROM PYRL_AUTH WHERE PRGP_autoinc_key = @Group)) ORDER BY LastName, FirstName",
                new { Year = year, Group = PRGRP });
        }

        private const string NonZeroLines = @"e.EMPL_autoinc_key IN (SELECT pa.EMPL_autoinc_key FROM PYRL_AUTH pa
                INNER JOIN PYRL_GRPS pg ON pg.PRGP_autoinc_key = pa.PRGP_autoinc_key AND pg.PRGP_Fiscal_Year = @Year
                INNER JOIN EMPL_PAYEES ep ON ep.PRAT_autoinc_key = pa.PRAT_autoinc_key
                WHERE pa.PRAT_inactive = 0 AND (ep.EMPY_amount <> 0 OR ep.EMPY_reg_hrs * ep.EMPY_rate <> 0) ";

        public IEnumerable<PayrollEmployeeModel> GetPayrolllEmployeeListByYearNoZero(int year)
        {
            // The ")" closes the subquery that NonZeroLines opened.
            return DataAccess.Query<PayrollEmployeeModel>(EmployeeSelect + "WHERE " + NonZeroLines + ") ORDER BY LastName, FirstName", new { Year = year });
        }

        public IEnumerable<PayrollEmployeeModel> GetPayrolllEmployeeListByYearNoZero(int year, int PayrollGroup)
        {
            // The group condition goes inside the subquery, before the ")", so it filters on the
            // authorization line's group.
            return DataAccess.Query<PayrollEmployeeModel>(EmployeeSelect + "WHERE " + NonZeroLines + "AND pa.PRGP_autoinc_key = @Group) ORDER BY LastName, FirstName",
                new { Year = year, Group = PayrollGroup });
        }

        /// <summary>
        /// Only employees whose emby times paid is below TimesPaid still have periods to pay.
        /// </summary>
        public IEnumerable<PayrollEmployeeModel> GetPayrolllEmployeeListByYearNoZero(int year, int PRGRP, int TimesPaid)
        {
            // Example: with TimesPaid 12, an employee whose EMBY_times_pd is 11 stays, one at 12
            // drops out. This condition comes after the ")" because it tests the outer
            // EMPL_BY_YEAR row.
            return DataAccess.Query<PayrollEmployeeModel>(EmployeeSelect + "WHERE " + NonZeroLines + "AND pa.PRGP_autoinc_key = @Group) AND emby.EMBY_times_pd < @TimesPaid ORDER BY LastName, FirstName",
                new { Year = year, Group = PRGRP, TimesPaid });
        }

        public IEnumerable<PayrollEmployeeModel> GetPayrolllEmployeeListByYearNoZero(int year, int[] keys)
        {
            // Dapper expands IN @Keys into one parameter per array element.
            return DataAccess.Query<PayrollEmployeeModel>(EmployeeSelect + "WHERE " + NonZeroLines + ") AND e.EMPL_autoinc_key IN @Keys ORDER BY LastName, FirstName",
                new { Year = year, Keys = keys });
        }

        public PayrollEmployeeModel RefreshPayrollEmployeeInfo(PayrollEmployeeModel employee, int year, int PRGRP)
        {
            // When the employee has no EMPL_BY_YEAR row for the year the inner join returns
            // nothing, and the passed-in employee comes back unchanged.
            return DataAccess.Query<PayrollEmployeeModel>(EmployeeSelect + "WHERE e.EMPL_autoinc_key = @Key", new { Year = year, Key = employee.EmployeeKey }).FirstOrDefault() ?? employee;
        }

        public PayrollEmployeeModel RefreshPayrollEmployeeInfo(int year, int VendID)
        {
            // Returns null when no employee with that vendor id has a row for the year.
            return DataAccess.Query<PayrollEmployeeModel>(EmployeeSelect + "WHERE e.VEND_id_num = @VendID", new { Year = year, VendID }).FirstOrDefault();
        }

        public IEnumerable<PayrollLineModel> GetEmployeePayrollLines(int year, int payrollGroupKey, int EmployeeKey)
        {
            // All of the employee's lines in the group, ordered by line key; the year test is
            // redundant with the group but still must match.
            return DataAccess.Query<PayrollLineModel>(LineSelect + "WHERE pg.PRGP_Fiscal_Year = @Year AND pa.PRGP_autoinc_key = @Group AND pa.EMPL_autoinc_key = @EmployeeKey ORDER BY pa.PRAT_autoinc_key",
                new { Year = year, Group = payrollGroupKey, EmployeeKey });
        }

        public PayrollLineModel GetEmployeePayrollLine(int year, int payrollGroupKey, int EmployeeKey, int PratKey)
        {
            // Null when the line key does not belong to that employee, group and year.
            return DataAccess.Query<PayrollLineModel>(LineSelect + "WHERE pg.PRGP_Fiscal_Year = @Year AND pa.PRGP_autoinc_key = @Group AND pa.EMPL_autoinc_key = @EmployeeKey AND pa.PRAT_autoinc_key = @PratKey",
                new { Year = year, Group = payrollGroupKey, EmployeeKey, PratKey }).FirstOrDefault();
        }

        /// <summary>
        /// One parameter object serves the insert and both updates; each statement uses only the
        /// members it names. PONumber is sent as text to match the other queries, which compare
        /// PRAT_encnum against string parameters.
        /// </summary>
        private static object LineParameters(PayrollLineModel line)
        {
            return new
            {
                line.PayrollAuthKey,
                line.EmployeeKey,
                line.PayrollGroupKey,
                PONumber = line.PONumber.ToString(),
                line.AccountKey,
                line.PRAT_Type,
                line.ContractOrHourly,
                line.PayOccurance,
                line.InactiveFlag,
                line.EncumberedFlag,
                line.PayPeriods,
                line.YearlyTotal,
                line.YearlyAdjustAmount,
                line.RetirementCode,
                line.TempAdjustAmount,
                User = GlobalVars.UserName
            };
        }

        public int InsertPayrollAuthRecord(PayrollLineModel line)
        {
            // The INSERT and SELECT run as one batch, so SCOPE_IDENTITY returns the key of this
            // row; the CAST turns its numeric result into the int the method returns.
            return DataAccess.Scalar<int>(@"INSERT INTO PYRL_AUTH (EMPL_autoinc_key, PRGP_autoinc_key, PRAT_encnum, ACTR_autoinc_key, PRAT_type, PRAT_cont_or_hour,
                    PRAT_payper, PRAT_inactive, PRAT_encumber_YN, PRAT_payperiods, PRAT_yearly_amt, PRAT_yearly_adjust, PRAT_ret_code, PRAT_temp_adjust,
                    PRAT_last_user, PRAT_datetime)
                VALUES (@EmployeeKey, @PayrollGroupKey, @PONumber, @AccountKey, @PRAT_Type, @ContractOrHourly, @PayOccurance, @InactiveFlag, @EncumberedFlag,
                    @PayPeriods, @YearlyTotal, @YearlyAdjustAmount, @RetirementCode, @TempAdjustAmount, @User, GETDATE());
                SELECT CAST(SCOPE_IDENTITY() AS int);", LineParameters(line));
        }

        public void UpdatePayrollAuthRecord(PayrollLineModel line)
        {
            // Employee and group are not in the SET list, so a line cannot be moved to another
            // employee or group through this update.
            DataAccess.Execute(@"UPDATE PYRL_AUTH SET PRAT_encnum = @PONumber, ACTR_autoinc_key = @AccountKey, PRAT_type = @PRAT_Type, PRAT_cont_or_hour = @ContractOrHourly,
                    PRAT_payper = @PayOccurance, PRAT_inactive = @InactiveFlag, PRAT_encumber_YN = @EncumberedFlag, PRAT_payperiods = @PayPeriods,
                    PRAT_yearly_amt = @YearlyTotal, PRAT_yearly_adjust = @YearlyAdjustAmount, PRAT_ret_code = @RetirementCode,
                    PRAT_temp_adjust = @TempAdjustAmount, PRAT_last_user = @User, PRAT_datetime = GETDATE()
                WHERE PRAT_autoinc_key = @PayrollAuthKey", LineParameters(line));
        }

        public void UpdatePayrollAuthEncumbranceNumber(PayrollLineModel record)
        {
            // Only the number and the audit columns change; the other members of the parameter
            // object are ignored.
            DataAccess.Execute("UPDATE PYRL_AUTH SET PRAT_encnum = @PONumber, PRAT_last_user = @User, PRAT_datetime = GETDATE() WHERE PRAT_autoinc_key = @PayrollAuthKey",
                LineParameters(record));
        }

        /// <summary>
        /// True when the line has been encumbered (its flag is 1).
        /// </summary>
        public bool PayrollAuthLineEncumberedStatus(int PratKey)
        {
            // A missing line or a NULL flag is not equal to 1, so both give false.
            return DataAccess.Scalar<int?>("SELECT PRAT_encumber_YN FROM PYRL_AUTH WHERE PRAT_autoinc_key = @PratKey", new { PratKey }) == 1;
        }

        /// <summary>
        /// True when payroll history or purchase order details point at the line.
        /// </summary>
        public bool CheckForPayrollLineActivity(int PratKey, int EmployeeKey)
        {
            // History counts only rows for this employee and line, while purchase order details
            // count for the line regardless of employee; either count above zero makes the line
            // active.
            return DataAccess.Scalar<int>(@"SELECT (SELECT COUNT(*) FROM PYRL_HIST WHERE PRAT_autoinc_key = @PratKey AND EMPL_autoinc_key = @EmployeeKey)
                + (SELECT COUNT(*) FROM PURC_DETL WHERE PRAT_AUTOINC_KEY = @PratKey)", new { PratKey, EmployeeKey }) > 0;
        }

        public void DeletePayrollAuthLine(int PratKey)
        {
            // The line's payee rows are removed in the same batch before the line itself, so no
            // EMPL_PAYEES row is left pointing at a deleted line.
            DataAccess.Execute("DELETE FROM EMPL_PAYEES WHERE PRAT_autoinc_key = @PratKey; DELETE FROM PYRL_AUTH WHERE PRAT_autoinc_key = @PratKey", new { PratKey });
        }

        /// <summary>
        /// Lines of groups whose year is over become inactive.
        /// </summary>
        public void UpdatePratInactive()
        {
            // Example: when the highest year in PYRL_FISYR is 2025, active lines in groups of 2024
            // and earlier are set inactive; lines of the latest year are untouched.
            DataAccess.Execute(@"UPDATE pa SET PRAT_inactive = 1 FROM PYRL_AUTH pa INNER JOIN PYRL_GRPS pg ON pg.PRGP_autoinc_key = pa.PRGP_autoinc_key
                WHERE pa.PRAT_inactive = 0 AND pg.PRGP_Fiscal_Year < (SELECT MAX(PYFY_Fisyr) FROM PYRL_FISYR)");
        }

        #endregion

        #region Detail view and edit

        public IEnumerable<PayrollDetailViewModel> GetPayrollDetailView(int year, int selEmp)
        {
            // The inner join to EMPL_PAYEES gives one row per payee amount of each line, so a line
            // with five payees appears five times; FriendlyCode and ACTR_ID_Num carry the same
            // account code.
            return DataAccess.Query<PayrollDetailViewModel>(@"SELECT CAST(pa.PRAT_encnum AS varchar(10)) AS FriendlyEnc, act.ACTR_id_num AS FriendlyCode,
                    pa.PRAT_cont_or_hour AS FriendlyType, pg.PRGP_descr AS PayrollDesc, pp.PAYE_descr AS Paye_descr, act.ACTR_id_num AS ACTR_ID_Num,
                    pa.PRAT_encumber_YN AS Prat_Encum, v.VEND_name AS Vend_name, ep.EMPY_amount AS Empy_amount, pa.PRGP_autoinc_key AS PRGP_Autoinc_key,
                    pc.PYCP_In_or_Out AS pycp_in_or_out, pa.PRAT_autoinc_key AS prat_autoinc_key, ISNULL(pp.Paye_comment, '') AS paye_comment
                FROM PYRL_AUTH pa
                INNER JOIN PYRL_GRPS pg ON pg.PRGP_autoinc_key = pa.PRGP_autoinc_key
                INNER JOIN EMPL_PAYEES ep ON ep.PRAT_autoinc_key = pa.PRAT_autoinc_key
                INNER JOIN PYRL_PAYEES pp ON pp.PAYE_autoinc_key = ep.PAYE_autoinc_key
                LEFT JOIN PYEE_COMPS pc ON pc.PYCP_autoinc_key = pp.PYCP_autoinc_key
                LEFT JOIN VEND_INFO v ON v.VEND_id_num = pp.VEND_ID_num
                LEFT JOIN ACCT_TRANS act ON act.ACTR_autoinc_key = pa.ACTR_autoinc_key
                WHERE pg.PRGP_Fiscal_Year = @Year AND pa.EMPL_autoinc_key = @Employee
                ORDER BY pa.PRAT_autoinc_key, pc.PYCP_sort_order", new { Year = year, Employee = selEmp });
        }

        public IEnumerable<PayrollDetailEditModel> GetPayrollDetailEdit(int pratKey)
        {
            // Monthly and empyMonthlyAmount are read from the same column. IsTrueFringeLine uses
            // the same two general ledger codes that GetAmericanFringeDeductLinesDT filters on.
            return DataAccess.Query<PayrollDetailEditModel>(@"SELECT v.VEND_name AS Vendor, pp.PAYE_descr AS Description, ep.EMPY_monthly_amount AS Monthly,
                    pp.PAYE_autoinc_key AS Paye_autoinc_key, CAST(ISNULL(pp.Paye_archive_type, 0) AS int) AS paye_archive_type,
                    ISNULL(v.VEND_PCMP_FLAG, 0) AS vend_pcmp_flag, ep.EMPY_monthly_amount AS empyMonthlyAmount, ep.EMPY_temp_adj_amount AS empyTempAdjAmount,
                    ep.EMPY_prev_monthly_amount AS empyPrevMonthlyAmount, ep.EMPY_prev_empy_amount AS empyPrevEmpyAmount, pc.PYCP_In_or_Out AS GridType,
                    pc.PYCP_sort_order AS GridOrder, CASE WHEN pp.PAYE_genled_code IN (213, 223) THEN 1 ELSE 0 END AS IsTrueFringeLine,
                    CAST(ISNULL(pc.PYCP_FLEX_FRINGE, 0) AS int) AS IsFlexFringeLine
                FROM EMPL_PAYEES ep
                INNER JOIN PYRL_PAYEES pp ON pp.PAYE_autoinc_key = ep.PAYE_autoinc_key
                LEFT JOIN PYEE_COMPS pc ON pc.PYCP_autoinc_key = pp.PYCP_autoinc_key
                LEFT JOIN VEND_INFO v ON v.VEND_id_num = pp.VEND_ID_num
                WHERE ep.PRAT_autoinc_key = @PratKey
                ORDER BY pc.PYCP_sort_order", new { PratKey = pratKey });
        }

        /// <summary>
        /// The four ref values are assigned only when the line has a payee with the matching
        /// calculation name; otherwise they keep the caller's value.
        /// </summary>
        public void GetTempAdjAmountsDetailEdit(int pratKey, ref decimal StateTempAdj, ref decimal FedTempAdj, ref decimal FicaTempAdj, ref decimal MedTempAdj)
        {
            foreach (DataRow row in DataAccess.Table(@"SELECT pc2.PYCL_sp_name, ep.EMPY_temp_adj_amount FROM EMPL_PAYEES ep
                    INNER JOIN PYRL_PAYEES pp ON pp.PAYE_autoinc_key = ep.PAYE_autoinc_key
                    INNER JOIN PYRL_CALCS pc2 ON pc2.PYCL_autoinc_key = pp.PYCL_autoinc_key
                    WHERE ep.PRAT_autoinc_key = @PratKey", new { PratKey = pratKey }).Rows)
            {
                // The cast expects a decimal value in the column.
                decimal amount = (decimal)row["EMPY_temp_adj_amount"];
                // Names other than these four are ignored; if two rows share a name, the later
                // row's amount is the one kept.
                switch (row["PYCL_sp_name"].ToString())
                {
                    case "g_fnc_FigStateTax": StateTempAdj = amount; break;
                    case "g_fnc_FigFedTax": FedTempAdj = amount; break;
                    case "g_fnc_FigFica": FicaTempAdj = amount; break;
                    case "g_fnc_FigMedicare": MedTempAdj = amount; break;
                }
            }
        }

        /// <summary>
        /// Writes each grid line's monthly and temporary amounts to the employee's payee rows of
        /// the line; the tax adjustments go to the payees whose calculations are the state,
        /// federal, FICA and Medicare taxes. Records names the payees on the grid.
        /// </summary>
        public void SaveDetailEditLines(int pratKey, IEnumerable<PayrollDetailEditModel> list, PayrollEmployeeModel employee, decimal AdditionalStateTemp,
            decimal AdditionalFedTemp, decimal AdditionalFicaTemp, decimal AdditionalMedicareTemp, List<string> Records)
        {
            // All statements below run on this connection inside one transaction, so a failing
            // step leaves none of the changes saved.
            using var cn = new SqlConnection(DataAccess.ConnectionString);
            cn.Open();
            using var trans = cn.BeginTransaction();
            foreach (var line in list)
            {
                // Each grid line is inserted or updated through SaveDetailLine before the tax
                // adjustments are written.
                SaveDetailLine(cn, trans, pratKey, line);
            }
            // Each pair couples a tax calculation's procedure name with the adjustment to store on
            // that payee.
            foreach (var (name, amount) in new[] { ("g_fnc_FigStateTax", AdditionalStateTemp), ("g_fnc_FigFedTax", AdditionalFedTemp),
                ("g_fnc_FigFica", AdditionalFicaTemp), ("g_fnc_FigMedicare", AdditionalMedicareTemp) })
            {
                // This is an UPDATE only: if the line has no payee row for that tax calculation,
                // the adjustment is not stored anywhere.
                cn.Execute(@"UPDATE ep SET EMPY_temp_adj_amount = @Amount, EMPY_last_user = @User, EMPY_datetime = GETDATE()
                    FROM EMPL_PAYEES ep INNER JOIN PYRL_PAYEES pp ON pp.PAYE_autoinc_key = ep.PAYE_autoinc_key
                    INNER JOIN PYRL_CALCS pc ON pc.PYCL_autoinc_key = pp.PYCL_autoinc_key
                    WHERE ep.PRAT_autoinc_key = @PratKey AND pc.PYCL_sp_name = @Name", new { Amount = amount, User = GlobalVars.UserName, PratKey = pratKey, Name = name }, trans);
            }
            // The delete runs last so it sees the amounts just written; rows that are zero in both
            // amount and adjustment are removed unless their payee key is in Records. Each Records
            // entry must parse as an int, or int.Parse throws and the transaction is not
            // committed.
            cn.Execute(@"DELETE FROM EMPL_PAYEES WHERE PRAT_autoinc_key = @PratKey AND EMPY_amount = 0 AND EMPY_temp_adj_amount = 0
                AND PAYE_autoinc_key NOT IN @Records", new { PratKey = pratKey, Records = Records.Select(int.Parse).ToList() }, trans);
            // Nothing is saved until this commit.
            trans.Commit();
        }

        private static void SaveDetailLine(SqlConnection cn, SqlTransaction trans, int pratKey, PayrollDetailEditModel line)
        {
            // Insert-or-update on the line and payee pair, with the stored amount being monthly
            // plus temporary adjustment; e.g. 100 monthly and 25 adjustment store 125.
            cn.Execute(@"IF EXISTS (SELECT 1 FROM EMPL_PAYEES WHERE PRAT_autoinc_key = @PratKey AND PAYE_autoinc_key = @PayeeKey)
                    UPDATE EMPL_PAYEES SET EMPY_monthly_amount = @Monthly, EMPY_amount = @Monthly + @TempAdjust, EMPY_temp_adj_amount = @TempAdjust,
                        EMPY_last_user = @User, EMPY_datetime = GETDATE()
                    WHERE PRAT_autoinc_key = @PratKey AND PAYE_autoinc_key = @PayeeKey
                ELSE
                    INSERT INTO EMPL_PAYEES (PRAT_autoinc_key, PAYE_autoinc_key, EMPY_monthly_amount, EMPY_amount, EMPY_temp_adj_amount, EMPY_last_user, EMPY_datetime)
                    VALUES (@PratKey, @PayeeKey, @Monthly, @Monthly + @TempAdjust, @TempAdjust, @User, GETDATE())",
                new { PratKey = pratKey, PayeeKey = line.Paye_autoinc_key, Monthly = line.empyMonthlyAmount, TempAdjust = line.empyTempAdjAmount, User = GlobalVars.UserName }, trans);
        }

        /// <summary>
        /// Saves one quick-entry line. With FringeCheck a fringe line that would leave the
        /// employee's fringe above the allowance is refused (false).
        /// </summary>
        public bool SaveDetailEditLineSingle(int pratkey, PayrollDetailEditModel line, PayrollEmployeeModel employee, PayrollPayeeModel payee, PayrollQuickEntryType type, bool FringeCheck)
        {
            // The fringe test runs only with FringeCheck set and only for flex fringe lines; every
            // other line is saved without it. A refused line returns false before any connection
            // is opened.
            if (FringeCheck && line.IsFlexFringeLine == 1 && !FringeWithinAllowance(employee.EmployeeKey, pratkey, line.empyMonthlyAmount, payee.PAYE_autoinc_key))
            {
                return false;
            }
            // A single save still uses its own transaction so SaveDetailLine can take the same
            // connection and transaction arguments it gets from SaveDetailEditLines.
            using var cn = new SqlConnection(DataAccess.ConnectionString);
            cn.Open();
            using var trans = cn.BeginTransaction();
            SaveDetailLine(cn, trans, pratkey, line);
            trans.Commit();
            return true;
        }

        /// <summary>
        /// True when the employee's flex fringe lines on the payroll line, with the new amount for
        /// the payee, stay within the line's fringe allowance (its genled-210 payee amount).
        /// </summary>
        private bool FringeWithinAllowance(int employeeKey, int pratKey, decimal amount, int payeeKey)
        {
            // The payee's own current row is left out of the first sum, so its old amount is not
            // counted alongside the new one. Example: other flex fringe amounts 300, new amount
            // 150, allowance 500 gives 450 <= 500, so 1 and true. With no genled-210 payee the
            // allowance is 0, so only a total of 0 passes.
            return DataAccess.Scalar<int>(@"SELECT CASE WHEN
                    ISNULL((SELECT SUM(ep.EMPY_amount) FROM EMPL_PAYEES ep INNER JOIN PYRL_PAYEES pp ON pp.PAYE_autoinc_key = ep.PAYE_autoinc_key
                        INNER JOIN PYEE_COMPS pc ON pc.PYCP_autoinc_key = pp.PYCP_autoinc_key
                        WHERE ep.PRAT_autoinc_key = @PratKey AND pc.PYCP_FLEX_FRINGE <> 0 AND ep.PAYE_autoinc_key <> @PayeeKey), 0) + @Amount
                    <= ISNULL((SELECT SUM(ep.EMPY_amount) FROM EMPL_PAYEES ep INNER JOIN PYRL_PAYEES pp ON pp.PAYE_autoinc_key = ep.PAYE_autoinc_key
                        WHERE ep.PRAT_autoinc_key = @PratKey AND pp.PAYE_genled_code = 210), 0)
                THEN 1 ELSE 0 END", new { PratKey = pratKey, PayeeKey = payeeKey, Amount = amount }) == 1;
        }

        public bool FringeCheckPayrollQuickEntry(PayrollEmployeeModel employee, PayrollYearListModel year, PayrollQuickEntryType type, PayrollPayeeModel payee, decimal Amount, int PratKey)
        {
            // Same test that SaveDetailEditLineSingle applies, run without saving anything.
            return FringeWithinAllowance(employee.EmployeeKey, PratKey, Amount, payee.PAYE_autoinc_key);
        }

        public bool DeleteDetailEditItemQuickEntry(PayrollQuickEntryType QuickEntryType, PayrollPayeeModel payee, PayrollYearListModel year, PayrollGroupModel group,
            PayrollEmployeeModel employee, int Prat_Autoinc_key, decimal Amount)
        {
            // True when a payee row was deleted; false when the line did not carry that payee.
            return DataAccess.Execute("DELETE FROM EMPL_PAYEES WHERE PRAT_autoinc_key = @PratKey AND PAYE_autoinc_key = @PayeeKey",
                new { PratKey = Prat_Autoinc_key, PayeeKey = payee.PAYE_autoinc_key }) > 0;
        }

        #endregion

        #region Quick entry

        public DataTable GetPayrollQuickEntryVendors(string QuickEntryType, bool Archived)
        {
            // With Archived true the archive test is skipped and archived payees are listed too;
            // DISTINCT keeps one row per vendor and payee pair.
            return DataAccess.Table(@"SELECT DISTINCT v.VEND_id_num, v.VEND_name, pp.PAYE_autoinc_key, pp.PAYE_descr FROM PYRL_PAYEES pp
                INNER JOIN VEND_INFO v ON v.VEND_id_num = pp.VEND_ID_num
                WHERE pp.PAYE_expense_type = @QuickEntryType AND (@Archived = 1 OR ISNULL(pp.Paye_archive_type, 0) = 0)
                ORDER BY v.VEND_name", new { QuickEntryType, Archived });
        }

        /// <summary>
        /// The LEFT JOIN to EMPL_PAYEES is limited to one payee, so each active line of the group
        /// appears once, with that payee's amount or with zeros from the ISNULL calls. Callers
        /// choose lines that carry the payee (IS NOT NULL) or lines that lack it (IS NULL).
        /// </summary>
        private const string QuickEntrySelect = @"SELECT e.EMPL_autoinc_key, e.EMPL_lname, e.EMPL_fname, e.EMPL_mi, pa.PRAT_autoinc_key, pa.PRAT_type,
                act.ACTR_id_num, ISNULL(ep.EMPY_amount, 0) AS EMPY_amount, ISNULL(ep.EMPY_reg_hrs, 0) AS EMPY_reg_hrs, ISNULL(ep.EMPY_rate, 0) AS EMPY_rate
            FROM PYRL_AUTH pa
            INNER JOIN EMPL_RECS e ON e.EMPL_autoinc_key = pa.EMPL_autoinc_key
            LEFT JOIN EMPL_PRIVATE v ON v.EMPL_autoinc_key = e.EMPL_autoinc_key
            LEFT JOIN ACCT_TRANS act ON act.ACTR_autoinc_key = pa.ACTR_autoinc_key
            LEFT JOIN EMPL_PAYEES ep ON ep.PRAT_autoinc_key = pa.PRAT_autoinc_key AND ep.PAYE_autoinc_key = @PayeeKey
            WHERE pa.PRGP_autoinc_key = @Group AND pa.PRAT_inactive = 0 ";

        public DataTable GetPayrollQuickEntryEmployees(PayrollQuickEntryType QuickEntryType, PayrollPayeeModel payee, PayrollYearListModel year, PayrollGroupModel group,
            int archiveFilter, int certFilter, bool Hide0Enc, string SelectionGroup)
        {
            // Filters are switched off by value: archive or certification filters other than 0 or
            // 1 (e.g. 2) keep everyone, Hide0Enc false keeps lines numbered 0, and "All" or a null
            // selection group skips the selection test.
            return DataAccess.Table(QuickEntrySelect + @"AND ep.PAYE_autoinc_key IS NOT NULL
                AND (@Archive NOT IN (0, 1) OR ISNULL(e.EMPL_Archived, 0) = @Archive)
                AND (@Cert NOT IN (0, 1) OR ISNULL(v.EMPV_Cert_YN, 0) = @Cert)
                AND (@Hide0Enc = 0 OR CAST(pa.PRAT_encnum AS int) <> 0)
                AND (@SelectionGroup = 'All' OR e.Empl_sel_type = @SelectionGroup)
                ORDER BY e.EMPL_lname, e.EMPL_fname",
                new { PayeeKey = payee.PAYE_autoinc_key, Group = group.PayrollKey, Archive = archiveFilter, Cert = certFilter, Hide0Enc, SelectionGroup = SelectionGroup ?? "All" });
        }

        public DataTable GetPayrollQuickEntryAddEmployeeList(PayrollQuickEntryType QuickEntryType, PayrollPayeeModel payee, PayrollYearListModel year, PayrollGroupModel group)
        {
            // Lists active lines of the group that do not have the payee yet, the ones the payee
            // can be added to.
            return DataAccess.Table(QuickEntrySelect + "AND ep.PAYE_autoinc_key IS NULL ORDER BY e.EMPL_lname, e.EMPL_fname",
                new { PayeeKey = payee.PAYE_autoinc_key, Group = group.PayrollKey });
        }

        /// <summary>
        /// Adds the substitute's hours to the line the import names, on the payee of the unit
        /// code, at the hourly rate.
        /// </summary>
        public void InsertLeaveSubRecordPayrollQuickEntry(EmployeeQuickEntryHourlyImport value, int Year, string Site, string AccountCode, string HourlyRate)
        {
            // One row is inserted for each payee whose description equals the unit code; if none
            // matches, nothing is inserted. EMPY_amount is set to 0 and only hours and rate are
            // stored.
            DataAccess.Execute(@"INSERT INTO EMPL_PAYEES (PRAT_autoinc_key, PAYE_autoinc_key, EMPY_reg_hrs, EMPY_rate, EMPY_amount, EMPY_comment, EMPY_last_user, EMPY_datetime)
                SELECT @PratKey, pp.PAYE_autoinc_key, @Units, @Rate, 0, @Comment, @User, GETDATE()
                FROM PYRL_PAYEES pp WHERE pp.PAYE_descr = @UnitCode",
                new
                {
                    PratKey = value.PayLineKey,
                    value.Units,
                    Rate = decimal.Parse(HourlyRate),
                    Comment = (value.Comments ?? "") + " " + Site + " " + AccountCode,
                    User = GlobalVars.UserName,
                    value.UnitCode
                });
        }

        #endregion

        #region Payroll purchase orders

        /// <summary>
        /// The leading and trailing spaces are needed because callers splice this between "AND" and
        /// the next keyword without spaces of their own.
        /// </summary>
        private const string PayrollPOWhere = " orig_code = 'PR' ";

        public int GetPurchaseOrderKey(int FY, int Fund, int PONum)
        {
            // The number is sent as text because APPO_encnum is compared as a string; no matching
            // purchase order gives 0.
            return DataAccess.Scalar<int?>(@"SELECT TOP 1 APPO_autoinc_key FROM PURC_INFO WHERE APPO_fisyr = @FY AND APPO_fund = @Fund AND APPO_encnum = @PONum",
                new { FY, Fund, PONum = PONum.ToString() }) ?? 0;
        }

        /// <summary>
        /// True when the number is already used by a purchase order or a payroll line of the year.
        /// </summary>
        public bool CheckPOInUseBlanketCreation(int FY, int Fund, int PONum)
        {
            // Both counts are added; the purchase order count is limited to the fund, the payroll
            // line count only to the year and number.
            return DataAccess.Scalar<int>(@"SELECT (SELECT COUNT(*) FROM PURC_INFO WHERE APPO_fisyr = @FY AND APPO_fund = @Fund AND APPO_encnum = @PO)
                + (SELECT COUNT(*) FROM PYRL_AUTH pa INNER JOIN PYRL_GRPS pg ON pg.PRGP_autoinc_key = pa.PRGP_autoinc_key
                    WHERE pg.PRGP_Fiscal_Year = @FY AND pa.PRAT_encnum = @PO)", new { FY, Fund, PO = PONum.ToString() }) > 0;
        }

        public PayrollPurchaseOrderModel GetPayrollPO(int PurchaseOrderKey)
        {
            // POTotal is 0 for a purchase order without details; ChecksExist counts ledger entries
            // for the same number, year and fund that carry a non-zero warrant number. Null when
            // the key does not exist.
            return DataAccess.Query<PayrollPurchaseOrderModel>(@"SELECT CAST(p.APPO_encnum AS int) AS PO, v.VEND_name AS PayrollPayee, p.APPO_gendesc AS GeneralDescription,
                    p.APPO_pr_type AS POType, p.APPO_date AS PODate,
                    ISNULL((SELECT SUM(PODT_totalp) FROM PURC_DETL WHERE APPO_autoinc_key = p.APPO_autoinc_key), 0) AS POTotal,
                    (SELECT COUNT(*) FROM GENL_TRANS WHERE GLTR_encnum = p.APPO_encnum AND GLTR_fisyr = p.APPO_fisyr AND GLTR_fund = p.APPO_fund AND GLTR_warnum <> 0) AS ChecksExist
                FROM PURC_INFO p LEFT JOIN VEND_INFO v ON v.VEND_id_num = p.VEND_id_num
                WHERE p.APPO_autoinc_key = @Key", new { Key = PurchaseOrderKey }).FirstOrDefault();
        }

        public IEnumerable<PayrollPurchaseOrderDetailModel> GetPayrollPODetail(int PurchaseOrderKey)
        {
            // Amounts are returned as text by CONVERT; a detail without a budget row shows 0 as
            // its balance.
            return DataAccess.Query<PayrollPurchaseOrderDetailModel>(@"SELECT d.PODT_descr AS Description, CONVERT(varchar(20), d.PODT_totalp) AS LineTotal,
                    act.ACTR_id_num AS Account, CONVERT(varchar(20), ISNULL(b.BUDG_balance, 0)) AS BudgetBalance, d.PODT_acct_key AS AccountKey
                FROM PURC_DETL d
                LEFT JOIN ACCT_TRANS act ON act.ACTR_autoinc_key = d.PODT_acct_key
                LEFT JOIN BUDG_INFO b ON b.BUDG_autoinc_key = act.BUDG_autoinc_key
                WHERE d.APPO_autoinc_key = @Key ORDER BY d.PODT_sequence", new { Key = PurchaseOrderKey });
        }

        /// <summary>
        /// The expense entries of the payroll purchase order, each with its current account and
        /// amount, for moving to another account.
        /// </summary>
        public IEnumerable<PayrollPOChangeOrdersModel> GetPayrollPOChangeOrderInfo(int PONum, int Fisyr, int Fund)
        {
            // Only code-3 entries on purchase orders whose orig_code is 'PR'. The New* columns
            // start as copies of the Current* ones, and StaticCurrentAmount keeps a second copy of
            // the current amount; detail keys missing on an entry come back as 0.
            return DataAccess.Query<PayrollPOChangeOrdersModel>(@"SELECT g.GLTR_warnum AS [Check], g.GLTR_descr AS Description, g.GLTR_date AS CurrentDate,
                    act.ACTR_id_num AS CurrentAccountFormatted, CONVERT(varchar(20), g.GLTR_net_amount) AS CurrentAmount, g.GLTR_date AS NewDate,
                    act.ACTR_id_num AS NewAccountFormatted, CONVERT(varchar(20), g.GLTR_net_amount) AS NewAmount, g.GLTR_acct_key AS NewAccountKey,
                    g.GLTR_autoinc_key AS gltr_autoinc_key, g.GLTR_acct_key AS actr_autoinc_key, act.BUDG_autoinc_key AS budg_autoinc_key,
                    ISNULL(d.PAYE_AUTOINC_KEY, 0) AS paye_autoinc_key, ISNULL(d.PRAT_AUTOINC_KEY, 0) AS prat_autoinc_key, 0 AS ckdt_autoinc_key,
                    p.VEND_id_num AS vend_id_num, REPLACE(act.ACTR_id_num, '-', '') AS CurrentAccountUnformatted, g.GLTR_warnum AS AssociatedCheck,
                    p.APPO_autoinc_key AS POKey, v.VEND_name AS Payee, CONVERT(varchar(20), g.GLTR_net_amount) AS StaticCurrentAmount,
                    ISNULL(d.EMPL_AUTOINC_KEY, 0) AS Employee_Vend_id_num
                FROM GENL_TRANS g
                INNER JOIN PURC_INFO p ON p.APPO_encnum = g.GLTR_encnum AND p.APPO_fisyr = g.GLTR_fisyr AND p.APPO_fund = g.GLTR_fund
                LEFT JOIN PURC_DETL d ON d.PODT_autoinc_key = g.PODT_Autoinc_Key
                LEFT JOIN ACCT_TRANS act ON act.ACTR_autoinc_key = g.GLTR_acct_key
                LEFT JOIN VEND_INFO v ON v.VEND_id_num = p.VEND_id_num
                WHERE g.GLTR_encnum = @PO AND g.GLTR_fisyr = @Fisyr AND g.GLTR_fund = @Fund AND g.GLTR_code = 3 AND p.orig_code = 'PR'
                ORDER BY g.GLTR_date, g.GLTR_autoinc_key", new { PO = PONum.ToString(), Fisyr, Fund });
        }

        public int GetPODetailKey(int POKey, int AcctKey, string Description)
        {
            // Description must match exactly along with purchase order and account; 0 when no
            // detail matches.
            return DataAccess.Scalar<int?>(@"SELECT TOP 1 PODT_autoinc_key FROM PURC_DETL WHERE APPO_autoinc_key = @POKey AND PODT_acct_key = @AcctKey AND PODT_descr = @Description",
                new { POKey, AcctKey, Description }) ?? 0;
        }

        public void AddToPurcDetlTotalEncumbered(int PODTKey, decimal Amount)
        {
            // Adds to the current total, e.g. 500 plus 120 gives 620;
            // UpdatePurcDetlTotalEncumbered below overwrites it instead.
            DataAccess.Execute("UPDATE PURC_DETL SET PODT_totalp = PODT_totalp + @Amount WHERE PODT_autoinc_key = @PODTKey", new { PODTKey, Amount });
        }

        public void UpdatePurcDetlTotalEncumbered(int PODTKey, decimal Amount)
        {
            DataAccess.Execute("UPDATE PURC_DETL SET PODT_totalp = @Amount WHERE PODT_autoinc_key = @PODTKey", new { PODTKey, Amount });
        }

        public DataTable GetBlanketDetailForChangeOrders(int PO, int Fund, int Year)
        {
            return DataAccess.Table(@"SELECT d.PODT_autoinc_key, d.PODT_descr, d.PODT_totalp, act.ACTR_id_num AS actr_id_num, d.PAYE_AUTOINC_KEY AS paye_autoinc_key,
                    d.PODT_acct_key, p.APPO_autoinc_key, p.VEND_id_num
                FROM PURC_INFO p INNER JOIN PURC_DETL d ON d.APPO_autoinc_key = p.APPO_autoinc_key
                LEFT JOIN ACCT_TRANS act ON act.ACTR_autoinc_key = d.PODT_acct_key
                WHERE p.APPO_encnum = @PO AND p.APPO_fund = @Fund AND p.APPO_fisyr = @Year", new { PO = PO.ToString(), Fund, Year });
        }

        public DataTable GetAllPayrollBlankets(int Year)
        {
            // Only payroll blanket purchase orders ('B'); sorting casts the number to int so 70010
            // follows 70009 instead of sorting as text.
            return DataAccess.Table(@"SELECT p.APPO_autoinc_key, p.APPO_encnum, p.APPO_fund, p.APPO_gendesc, p.APPO_date, v.VEND_name,
                    ISNULL((SELECT SUM(PODT_totalp) FROM PURC_DETL WHERE APPO_autoinc_key = p.APPO_autoinc_key), 0) AS POTotal
                FROM PURC_INFO p LEFT JOIN VEND_INFO v ON v.VEND_id_num = p.VEND_id_num
                WHERE p.APPO_fisyr = @Year AND" + PayrollPOWhere + "AND p.APPO_pr_type = 'B' ORDER BY p.APPO_fund, CAST(p.APPO_encnum AS int)", new { Year });
        }

        public DataTable GetBlanketPurchaseOrders(int year, int Fund, int PayrollGroup, int EmployeeKey)
        {
            // Leaves out numbers already on one of this employee's lines in the group, so the list
            // offers only blankets not yet assigned to the employee.
            return DataAccess.Table(@"SELECT p.APPO_autoinc_key, p.APPO_encnum, p.APPO_gendesc, v.VEND_name FROM PURC_INFO p
                LEFT JOIN VEND_INFO v ON v.VEND_id_num = p.VEND_id_num
                WHERE p.APPO_fisyr = @Year AND p.APPO_fund = @Fund AND" + PayrollPOWhere + @"AND p.APPO_pr_type = 'B'
                AND p.APPO_encnum NOT IN (SELECT pa.PRAT_encnum FROM PYRL_AUTH pa WHERE pa.PRGP_autoinc_key = @Group AND pa.EMPL_autoinc_key = @EmployeeKey)
                ORDER BY CAST(p.APPO_encnum AS int)", new { Year = year, Fund, Group = PayrollGroup, EmployeeKey });
        }

        public DataTable GetBlanketEditInformation(int PONum, int Fund, int FiscalYear, int min, int max)
        {
            // BETWEEN includes both ends of the ledger key range.
            return DataAccess.Table(@"SELECT g.GLTR_autoinc_key, g.GLTR_date, g.GLTR_descr, g.GLTR_net_amount, g.GLTR_code, act.ACTR_id_num, g.GLTR_acct_key
                FROM GENL_TRANS g LEFT JOIN ACCT_TRANS act ON act.ACTR_autoinc_key = g.GLTR_acct_key
                WHERE g.GLTR_encnum = @PO AND g.GLTR_fund = @Fund AND g.GLTR_fisyr = @FiscalYear AND g.GLTR_autoinc_key BETWEEN @Min AND @Max
                ORDER BY g.GLTR_date, g.GLTR_autoinc_key", new { PO = PONum.ToString(), Fund, FiscalYear, Min = min, Max = max });
        }

        /// <summary>
        /// Payroll numbers of the fund not yet used in the year (70001 to 99998, the payroll
        /// range); with ShowUsed the used ones are listed too, flagged.
        /// </summary>
        public DataTable GetNextAvailablePayrollPurchaseOrders(int year, int EmployeeKey, int PayrollGroup, int Fund, int ShowUsed, string Type)
        {
            return DataAccess.Table(@"WITH numbers AS (SELECT TOP (29998) 70000 + ROW_NUMBER() OVER (ORDER BY (SELECT NULL)) AS PONum
                    FROM sys.all_objects a CROSS JOIN sys.all_objects b)
                SELECT n.PONum, CASE WHEN p.APPO_autoinc_key IS NULL THEN 0 ELSE 1 END AS Used, ISNULL(p.APPO_gendesc, '') AS APPO_gendesc
                FROM numbers n
                LEFT JOIN PURC_INFO p ON p.APPO_fisyr = @Year AND p.APPO_fund = @Fund AND p.APPO_encnum = CAST(n.PONum AS varchar(10))
                WHERE (@ShowUsed = 1 OR p.APPO_autoinc_key IS NULL)
                AND (@Type = '' OR p.APPO_autoinc_key IS NULL OR p.APPO_pr_type = @Type)
                ORDER BY n.PONum", new { Year = year, Fund, ShowUsed, Type = Type ?? "" });
        }

        public DataTable GetNextAvailablePayrollBlanketPurchaseOrders(int year, int Fund)
        {
            return GetNextAvailablePayrollPurchaseOrders(year, 0, 0, Fund, 0, "B");
        }

        public DataTable GetListPOPayrollGroup(int PRGP_AUTOINC_KEY)
        {
            // DISTINCT gives one row per number and fund pair; a line without an account gets a
            // NULL fund.
            return DataAccess.Table(@"SELECT DISTINCT pa.PRAT_encnum, act.DMV2_number AS Fund FROM PYRL_AUTH pa
                LEFT JOIN ACCT_TRANS act ON act.ACTR_autoinc_key = pa.ACTR_autoinc_key
                WHERE pa.PRGP_autoinc_key = @Group ORDER BY pa.PRAT_encnum", new { Group = PRGP_AUTOINC_KEY });
        }

        public DataTable GetListPOByYear(int Year)
        {
            return DataAccess.Table(@"SELECT DISTINCT pa.PRAT_encnum, act.DMV2_number AS Fund FROM PYRL_AUTH pa
                INNER JOIN PYRL_GRPS pg ON pg.PRGP_autoinc_key = pa.PRGP_autoinc_key
                LEFT JOIN ACCT_TRANS act ON act.ACTR_autoinc_key = pa.ACTR_autoinc_key
                WHERE pg.PRGP_Fiscal_Year = @Year ORDER BY pa.PRAT_encnum", new { Year });
        }

        public DataTable GetListPOByYearPurcTables(int Year, int Fund)
        {
            return DataAccess.Table(@"SELECT p.APPO_autoinc_key, p.APPO_encnum, p.APPO_gendesc, p.APPO_pr_type FROM PURC_INFO p
                WHERE p.APPO_fisyr = @Year AND p.APPO_fund = @Fund AND" + PayrollPOWhere + "ORDER BY CAST(p.APPO_encnum AS int)", new { Year, Fund });
        }

        public DataTable GetClosePOListForFiscalYear(int FiscalYear)
        {
            // OpenTotal sums only open details, while the purchase order itself must still be open
            // to be listed.
            return DataAccess.Table(@"SELECT p.APPO_autoinc_key, p.APPO_encnum, p.APPO_fund, p.APPO_gendesc, p.APPO_pr_type, v.VEND_name,
                    ISNULL((SELECT SUM(PODT_totalp) FROM PURC_DETL WHERE APPO_autoinc_key = p.APPO_autoinc_key AND PODT_status = 'O'), 0) AS OpenTotal
                FROM PURC_INFO p LEFT JOIN VEND_INFO v ON v.VEND_id_num = p.VEND_id_num
                WHERE p.APPO_fisyr = @FiscalYear AND" + PayrollPOWhere + "AND p.APPO_status = 'O' ORDER BY p.APPO_fund, CAST(p.APPO_encnum AS int)", new { FiscalYear });
        }

        /// <summary>
        /// ActivitySelect and CondensedActivitySelect share the same FROM and WHERE so both views
        /// cover the same entries; the join to PURC_DETL is what lets the employee-specific methods
        /// filter on d.EMPL_AUTOINC_KEY.
        /// </summary>
        private const string ActivitySelect = @"SELECT g.GLTR_autoinc_key, g.GLTR_date, g.GLTR_code, g.GLTR_descr, g.GLTR_net_amount, g.GLTR_warnum,
                act.ACTR_id_num, g.GLTR_acct_key, d.EMPL_AUTOINC_KEY, d.PRAT_AUTOINC_KEY, d.PAYE_AUTOINC_KEY
            FROM GENL_TRANS g
            LEFT JOIN ACCT_TRANS act ON act.ACTR_autoinc_key = g.GLTR_acct_key
            LEFT JOIN PURC_DETL d ON d.PODT_autoinc_key = g.PODT_Autoinc_Key
            WHERE g.GLTR_encnum = @PO AND g.GLTR_fund = @Fund AND g.GLTR_fisyr = @FiscalYear ";

        /// <summary>
        /// Condensed rows are sums per ledger code and account, so one row stands for any number of
        /// entries.
        /// </summary>
        private const string CondensedActivitySelect = @"SELECT g.GLTR_code, act.ACTR_id_num, g.GLTR_acct_key, SUM(g.GLTR_net_amount) AS GLTR_net_amount
            FROM GENL_TRANS g
            LEFT JOIN ACCT_TRANS act ON act.ACTR_autoinc_key = g.GLTR_acct_key
            LEFT JOIN PURC_DETL d ON d.PODT_autoinc_key = g.PODT_Autoinc_Key
            WHERE g.GLTR_encnum = @PO AND g.GLTR_fund = @Fund AND g.GLTR_fisyr = @FiscalYear ";

        public DataTable GetAllPOActivityPayroll(int PONum, int Fund, int FiscalYear, bool Condensed)
        {
            // Condensed output is ordered by account then code; the full list by date and ledger
            // key.
            return Condensed
                ? DataAccess.Table(CondensedActivitySelect + "GROUP BY g.GLTR_code, act.ACTR_id_num, g.GLTR_acct_key ORDER BY act.ACTR_id_num, g.GLTR_code",
                    new { PO = PONum.ToString(), Fund, FiscalYear })
                : DataAccess.Table(ActivitySelect + "ORDER BY g.GLTR_date, g.GLTR_autoinc_key", new { PO = PONum.ToString(), Fund, FiscalYear });
        }

        public DataTable GetAllPOActivityPayrollBlanketPOEmployeeSpecific(int PONum, int Fund, int FiscalYear, int EmpID, bool Condensed)
        {
            // The employee condition goes before GROUP BY or ORDER BY in both forms, so both forms
            // cover the same entries.
            return Condensed
                ? DataAccess.Table(CondensedActivitySelect + "AND d.EMPL_AUTOINC_KEY = @EmpID GROUP BY g.GLTR_code, act.ACTR_id_num, g.GLTR_acct_key ORDER BY act.ACTR_id_num, g.GLTR_code",
                    new { PO = PONum.ToString(), Fund, FiscalYear, EmpID })
                : DataAccess.Table(ActivitySelect + "AND d.EMPL_AUTOINC_KEY = @EmpID ORDER BY g.GLTR_date, g.GLTR_autoinc_key", new { PO = PONum.ToString(), Fund, FiscalYear, EmpID });
        }

        public DataTable GetAllPOActivityPayrollBlanket(int PONum, int Fund, int FiscalYear)
        {
            // Sorting by employee first groups each employee's entries together.
            return DataAccess.Table(ActivitySelect + "ORDER BY d.EMPL_AUTOINC_KEY, g.GLTR_date, g.GLTR_autoinc_key", new { PO = PONum.ToString(), Fund, FiscalYear });
        }

        /// <summary>
        /// The first payroll number offered for the fund, kept in the settings; 70001, the start
        /// of the payroll range, until one is saved.
        /// </summary>
        public int GetStartingPayrollPO(int Fund)
        {
            // The key carries the fund, e.g. fund 11 reads "StartingPO11"; an empty or non-numeric
            // setting fails TryParse and gives 70001.
            return int.TryParse(modSettings.GetSettingDB("Trends", "Payroll", "StartingPO" + Fund, ""), out int po) ? po : 70001;
        }

        public void SaveStartingPayrollPO(int fund, int PONum)
        {
            // Written under the same key GetStartingPayrollPO reads.
            modSettings.SaveSettingDB("Trends", "Payroll", "StartingPO" + fund, PONum.ToString());
        }

        #endregion

        #region Encumbrance

        public IEnumerable<PayrollEncumberModel> GetUnencumberedItems(int PRGRP)
        {
            // Contract lines ('C') not yet flagged as encumbered, including lines whose flag is
            // NULL-free values other than 1.
            return DataAccess.Query<PayrollEncumberModel>(EncumberSelect + "AND pa.PRAT_encumber_YN <> 1 AND pa.PRAT_cont_or_hour = 'C' ORDER BY pa.PRAT_encnum", new { PayrollGroup = PRGRP });
        }

        public IEnumerable<PayrollEncumberModel> GetEncumberedItems(int PRGRP)
        {
            // Contract lines already flagged 1.
            return DataAccess.Query<PayrollEncumberModel>(EncumberSelect + "AND pa.PRAT_encumber_YN = 1 AND pa.PRAT_cont_or_hour = 'C' ORDER BY pa.PRAT_encnum", new { PayrollGroup = PRGRP });
        }

        public IEnumerable<PayrollEncumberModel> GetUnencumberedItemsHourlyNoIncome(int PRGRP)
        {
            // The Replace removes the income-only condition, so hourly lines include every payee
            // component; the search text must match EncumberSelect exactly for the removal to
            // happen.
            return DataAccess.Query<PayrollEncumberModel>(EncumberSelect.Replace("AND pc.PYCP_In_or_Out = 'I' ", "") +
                "AND pa.PRAT_encumber_YN <> 1 AND pa.PRAT_cont_or_hour = 'H' ORDER BY pa.PRAT_encnum", new { PayrollGroup = PRGRP });
        }

        public IEnumerable<PayrollEncumberModel> GetEncumberedItemsHourlyNoIncome(int PRGRP)
        {
            // Same removal as above, for hourly lines already flagged 1.
            return DataAccess.Query<PayrollEncumberModel>(EncumberSelect.Replace("AND pc.PYCP_In_or_Out = 'I' ", "") +
                "AND pa.PRAT_encumber_YN = 1 AND pa.PRAT_cont_or_hour = 'H' ORDER BY pa.PRAT_encnum", new { PayrollGroup = PRGRP });
        }

        private string ValidateEncumbrance(int Year, int Fund, int PONum, int PratKey, int EmployeeKey, int PayrollGroup, string contractOrHourly, string type)
        {
            // Looks for another line (different key) with the same year, fund and number that
            // belongs to another employee, has another contract or hourly type, or, when a type is
            // given, another job type. The inner join to EMPL_RECS supplies the name shown in the
            // message.
            var other = DataAccess.Scalar<string>(@"SELECT TOP 1 e.EMPL_lname + ', ' + e.EMPL_fname FROM PYRL_AUTH pa
                INNER JOIN PYRL_GRPS pg ON pg.PRGP_autoinc_key = pa.PRGP_autoinc_key
                INNER JOIN ACCT_TRANS act ON act.ACTR_autoinc_key = pa.ACTR_autoinc_key
                INNER JOIN EMPL_RECS e ON e.EMPL_autoinc_key = pa.EMPL_autoinc_key
                WHERE pg.PRGP_Fiscal_Year = @Year AND act.DMV2_number = @Fund AND pa.PRAT_encnum = @PO AND pa.PRAT_autoinc_key <> @PratKey
                AND (pa.EMPL_autoinc_key <> @EmployeeKey OR pa.PRAT_cont_or_hour <> @ContractOrHourly OR (@Type <> '' AND pa.PRAT_type <> @Type))",
                new { Year, Fund, PO = PONum.ToString(), PratKey, EmployeeKey, ContractOrHourly = contractOrHourly, Type = type });
            // A non-null name means a conflicting line was found, and its message is returned
            // without checking purchase orders.
            if (other != null)
            {
                return "PO Number " + PONum + " is already used by " + other + ".";
            }
            var po = DataAccess.Scalar<string>(@"SELECT TOP 1 orig_code FROM PURC_INFO WHERE APPO_fisyr = @Year AND APPO_fund = @Fund AND APPO_encnum = @PO",
                new { Year, Fund, PO = PONum.ToString() });
            // A purchase order with this number whose origin is not "PR" is a conflict; no
            // purchase order, or a payroll one, returns an empty string, meaning the number may be
            // used.
            return po != null && po != "PR" ? "PO Number " + PONum + " is already used by a non-payroll purchase order." : "";
        }

        public string ValidateEncumbranceContract(int Year, int Fund, int PONum, int PratKey, int EmployeeKey, int PayrollGroup)
        {
            return ValidateEncumbrance(Year, Fund, PONum, PratKey, EmployeeKey, PayrollGroup, "C", "");
        }

        public string ValidateEncumbranceHourly(int Year, int Fund, int PONum, int PratKey, int EmployeeKey, int PayrollGroup)
        {
            return ValidateEncumbrance(Year, Fund, PONum, PratKey, EmployeeKey, PayrollGroup, "H", "");
        }

        public string ValidateEncumbranceHourlyBlanket(int Year, int Fund, int PONum, int PratKey, int EmployeeKey, int PayrollGroup)
        {
            // Passing -1 as the employee makes the employee test true for every other line, so any
            // other line of the year and fund with the number is reported.
            return ValidateEncumbrance(Year, Fund, PONum, PratKey, -1, PayrollGroup, "H", "B");
        }

        /// <summary>
        /// Sets up the table type that carries the encumbrance lines (the 13 columns of
        /// PayrollEncumberModelToSQLType, in its order) and the procedure that posts them.
        /// </summary>
        public void AddPOEncumberStoredProcedure()
        {
            // Created only when the type does not exist; since an existing type is left as it is,
            // changing the column list here has no effect on a database that already has it.
            DataAccess.Execute(@"IF TYPE_ID('dbo.PayrollEncumberType') IS NULL
                CREATE TYPE dbo.PayrollEncumberType AS TABLE (POExists int, AmountLeft decimal(13,2), POLineTotal decimal(13,2), TotalAmount decimal(13,2),
                    PODescription varchar(256), Fund int, AccountKey int, EmployeeKey int, PratKey int, PayeeKey int, VendorKey int, PODTKey int, LineType varchar(20))");
            // CREATE PROCEDURE must start its own batch, hence the EXEC string. The procedure sets
            // totals on existing details, posts a code-2 entry for each non-zero AmountLeft under
            // the line's current number, then flags every listed line as encumbered; like the
            // type, it is created only when absent.
            DataAccess.Execute(@"IF OBJECT_ID('dbo.sp_PayrollEncumberPO') IS NULL
                EXEC('CREATE PROCEDURE dbo.sp_PayrollEncumberPO @Lines dbo.PayrollEncumberType READONLY, @FiscalYear int, @PODate datetime, @User varchar(20)
                AS
                BEGIN
                    UPDATE d SET PODT_totalp = l.TotalAmount FROM PURC_DETL d INNER JOIN @Lines l ON l.PODTKey = d.PODT_autoinc_key WHERE l.POExists = 1;
                    INSERT INTO GENL_TRANS (GLTR_fisyr, GLTR_fund, GLTR_encnum, GLTR_acct_key, GLTR_date, GLTR_code, GLTR_net_amount, GLTR_descr, GLTR_last_user, GLTR_timedate, PODT_Autoinc_Key)
                    SELECT @FiscalYear, l.Fund, pa.PRAT_encnum, l.AccountKey, @PODate, 2, l.AmountLeft, l.PODescription, @User, GETDATE(), l.PODTKey
                    FROM @Lines l INNER JOIN PYRL_AUTH pa ON pa.PRAT_autoinc_key = l.PratKey WHERE l.AmountLeft <> 0;
                    UPDATE pa SET PRAT_encumber_YN = 1 FROM PYRL_AUTH pa INNER JOIN @Lines l ON l.PratKey = pa.PRAT_autoinc_key;
                END')");
        }

        public void EncumberPayrollPO(List<SqlDataRecord> records, SqlTransaction trans, SqlConnection cn, int FiscalYear, DateTime POdate)
        {
            // An empty list returns at once; ADO.NET does not accept an empty SqlDataRecord
            // sequence as a table-valued parameter value.
            if (records.Count == 0) { return; }
            // Runs on the caller's connection and transaction, so the caller decides when the
            // encumbrance is committed; the timeout is 600 seconds.
            using var cmd = new SqlCommand("dbo.sp_PayrollEncumberPO", cn, trans) { CommandType = CommandType.StoredProcedure, CommandTimeout = 600 };
            // The records must be built in the column order and types of dbo.PayrollEncumberType.
            cmd.Parameters.Add(new SqlParameter("@Lines", SqlDbType.Structured) { TypeName = "dbo.PayrollEncumberType", Value = records });
            cmd.Parameters.AddWithValue("@FiscalYear", FiscalYear);
            cmd.Parameters.AddWithValue("@PODate", POdate);
            // A null user name is sent as an empty string.
            cmd.Parameters.AddWithValue("@User", GlobalVars.UserName ?? "");
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// The employees' open payroll lines of the year with what is left to encumber, one row
        /// per line and payee, with the columns the proof list fills in afterwards.
        /// </summary>
        public DataTable PayrollPOProoflistNew(List<int> emplKeys, List<int> PayKeys, int FY)
        {
            // The CAST placeholder columns exist so the DataTable has those columns, with suitable
            // types, for the caller to fill in. Only active lines with a non-zero number, whose
            // employee and line keys are both in the given lists, are returned; one row per payee
            // amount, ordered by employee, line and component sort order.
            return DataAccess.Table(@"SELECT pa.EMPL_autoinc_key AS empl_autoinc_key, pa.PRAT_autoinc_key AS prat_autoinc_key, CAST(pa.PRAT_encnum AS int) AS prat_encnum,
                    pp.PAYE_autoinc_key AS paye_autoinc_key, pp.PAYE_genled_code AS paye_genled_code, pp.PAYE_dr_or_cr AS PAYE_dr_or_cr, pp.PAYE_temp_YN AS paye_temp_yn,
                    pp.PAYE_descr AS paye_descr, pp.VEND_ID_num AS vend_id_num, pc.PYCP_In_or_Out, CAST(pc.PYCP_rtmt AS int) AS PYCP_rtmt,
                    CAST(pc.PYCP_nofica AS int) AS PYCP_NoFica, calc.PYCL_sp_name AS pycl_sp_name, ISNULL(pb.PYBY_percent, 0) AS pyby_percent,
                    ep.EMPY_amount AS empy_amount, pa.PRAT_payperiods AS Prat_PayPeriods, ISNULL(emby.EMBY_times_pd, 0) AS TimesPaid,
                    pa.PRAT_cont_or_hour AS PRAT_cont_or_hour, pa.PRAT_ret_code AS RetCode, pa.PRAT_type AS description, act.ACTR_id_num AS SalaryLineCode,
                    CAST(act.DMV2_number AS int) AS SalaryLineFund, pa.ACTR_autoinc_key AS accountKey, pp.PAYE_expense_type AS ExpType, @FY AS FiscalYear,
                    CAST('' AS varchar(20)) AS LineType, 0 AS PODTKey, 0 AS POExists, CAST(0 AS decimal(13,2)) AS POLineTotal,
                    CAST(0 AS decimal(13,2)) AS amountLeft, CAST(0 AS decimal(13,2)) AS totalAmount, CAST('' AS varchar(256)) AS PODescr,
                    CAST(0 AS decimal(13,2)) AS fringe, CAST(0 AS decimal(13,2)) AS SalaryTotal, CAST(0 AS decimal(13,2)) AS LineTotal,
                    CAST(0 AS decimal(13,2)) AS TRSEligibleTotal, CAST(0 AS decimal(13,2)) AS NoFica, CAST(0 AS decimal(13,2)) AS YTDCreditAmt,
                    CAST(0 AS decimal(13,2)) AS EmpExp, CAST('' AS varchar(40)) AS rolledCode
                FROM PYRL_AUTH pa
                INNER JOIN PYRL_GRPS pg ON pg.PRGP_autoinc_key = pa.PRGP_autoinc_key AND pg.PRGP_Fiscal_Year = @FY
                INNER JOIN EMPL_PAYEES ep ON ep.PRAT_autoinc_key = pa.PRAT_autoinc_key
                INNER JOIN PYRL_PAYEES pp ON pp.PAYE_autoinc_key = ep.PAYE_autoinc_key
                INNER JOIN PYEE_COMPS pc ON pc.PYCP_autoinc_key = pp.PYCP_autoinc_key
                LEFT JOIN PYRL_CALCS calc ON calc.PYCL_autoinc_key = pp.PYCL_autoinc_key
                LEFT JOIN PAYE_BY_YEAR pb ON pb.PAYE_autoinc_key = pp.PAYE_autoinc_key AND pb.PYBY_year = @FY
                LEFT JOIN EMPL_BY_YEAR emby ON emby.EMPL_autoinc_key = pa.EMPL_autoinc_key AND emby.EMBY_Fis_Year = @FY
                INNER JOIN ACCT_TRANS act ON act.ACTR_autoinc_key = pa.ACTR_autoinc_key
                WHERE pa.PRAT_inactive = 0 AND CAST(pa.PRAT_encnum AS int) <> 0
                AND pa.EMPL_autoinc_key IN @EmplKeys AND pa.PRAT_autoinc_key IN @PayKeys
                ORDER BY pa.EMPL_autoinc_key, pa.PRAT_autoinc_key, pc.PYCP_sort_order",
                new { FY, EmplKeys = emplKeys, PayKeys = PayKeys });
        }

        /// <summary>
        /// The proof list of what closing the payroll purchase order leaves: its open details
        /// for the employee (all employees when EmplKey is 0) and the selection.
        /// </summary>
        public DataTable ClosePayrollPO(int PONum, int EmplKey, int Fund, int FY, string SelType, int PratKey)
        {
            // An employee or line key of 0 and an empty or null selection type each turn their
            // filter off; only open details are listed.
            return DataAccess.Table(@"SELECT d.PODT_autoinc_key AS podt_autoinc_key, d.PODT_descr, d.PODT_totalp, d.PODT_acct_key, act.ACTR_id_num, d.EMPL_AUTOINC_KEY,
                    d.PRAT_AUTOINC_KEY, p.APPO_encnum, p.APPO_fund
                FROM PURC_INFO p INNER JOIN PURC_DETL d ON d.APPO_autoinc_key = p.APPO_autoinc_key
                LEFT JOIN ACCT_TRANS act ON act.ACTR_autoinc_key = d.PODT_acct_key
                WHERE p.APPO_encnum = @PO AND p.APPO_fund = @Fund AND p.APPO_fisyr = @FY AND d.PODT_status = 'O'
                AND (@EmplKey = 0 OR d.EMPL_AUTOINC_KEY = @EmplKey) AND (@PratKey = 0 OR d.PRAT_AUTOINC_KEY = @PratKey)
                AND (@SelType = '' OR p.APPO_pr_type = @SelType)
                ORDER BY d.PODT_sequence", new { PO = PONum.ToString(), EmplKey, Fund, FY, SelType = SelType ?? "", PratKey });
        }

        /// <summary>
        /// Releases what is left on the purchase order's open details (a code-7 entry for each
        /// open amount) and closes them; with NoTrans the steps run without a transaction.
        /// </summary>
        public void ClosePayrollPONoProofList(int PONum, int EmplKey, int Fund, int FY, string SelType, int PratKey, bool NoTrans)
        {
            // The three statements run in order: first a code-7 entry of minus the open total for
            // each open non-zero detail, e.g. 500 posts -500; then those details are closed, zero
            // ones included; then the purchase order is closed once none of its details is open.
            // The insert must come first because it selects details still marked open.
            const string sql = @"INSERT INTO GENL_TRANS (GLTR_fisyr, GLTR_fund, GLTR_encnum, GLTR_acct_key, GLTR_date, GLTR_code, GLTR_net_amount, GLTR_descr,
                    GLTR_last_user, GLTR_timedate, PODT_Autoinc_Key)
                SELECT p.APPO_fisyr, p.APPO_fund, p.APPO_encnum, d.PODT_acct_key, GETDATE(), 7, d.PODT_totalp * -1, d.PODT_descr, @User, GETDATE(), d.PODT_autoinc_key
                FROM PURC_INFO p INNER JOIN PURC_DETL d ON d.APPO_autoinc_key = p.APPO_autoinc_key
                WHERE p.APPO_encnum = @PO AND p.APPO_fund = @Fund AND p.APPO_fisyr = @FY AND d.PODT_status = 'O' AND d.PODT_totalp <> 0
                AND (@EmplKey = 0 OR d.EMPL_AUTOINC_KEY = @EmplKey) AND (@PratKey = 0 OR d.PRAT_AUTOINC_KEY = @PratKey)
                AND (@SelType = '' OR p.APPO_pr_type = @SelType);
                UPDATE d SET PODT_status = 'C'
                FROM PURC_INFO p INNER JOIN PURC_DETL d ON d.APPO_autoinc_key = p.APPO_autoinc_key
                WHERE p.APPO_encnum = @PO AND p.APPO_fund = @Fund AND p.APPO_fisyr = @FY AND d.PODT_status = 'O'
                AND (@EmplKey = 0 OR d.EMPL_AUTOINC_KEY = @EmplKey) AND (@PratKey = 0 OR d.PRAT_AUTOINC_KEY = @PratKey)
                AND (@SelType = '' OR p.APPO_pr_type = @SelType);
                UPDATE PURC_INFO SET APPO_status = 'C' WHERE APPO_encnum = @PO AND APPO_fund = @Fund AND APPO_fisyr = @FY
                AND NOT EXISTS (SELECT 1 FROM PURC_DETL d WHERE d.APPO_autoinc_key = PURC_INFO.APPO_autoinc_key AND d.PODT_status = 'O')";
            // The same filters bind the insert and both updates, so all three touch the same
            // details.
            var parameters = new { PO = PONum.ToString(), EmplKey, Fund, FY, SelType = SelType ?? "", PratKey, User = GlobalVars.UserName };
            // With NoTrans the three statements run as one call with no transaction of this
            // method's own.
            if (NoTrans)
            {
                DataAccess.Execute(sql, parameters);
                return;
            }
            using var cn = new SqlConnection(DataAccess.ConnectionString);
            cn.Open();
            using var trans = cn.BeginTransaction();
            // Without a commit, disposing the transaction at the end of the method discards all
            // three statements.
            DataAccess.Execute(sql, parameters, cn, trans);
            trans.Commit();
        }

        /// <summary>
        /// Brings each detail of the blanket purchase order to the sum of its encumbrance entries.
        /// </summary>
        public bool SyncBlanket(int PO, int FY, int Fund)
        {
            // Each detail's total becomes the sum of its code-2 and code-7 entries, e.g. 1000
            // posted and -400 released give 600; a detail with no such entries becomes 0.
            return DataAccess.Execute(@"UPDATE d SET PODT_totalp = ISNULL((SELECT SUM(g.GLTR_net_amount) FROM GENL_TRANS g
                    WHERE g.PODT_Autoinc_Key = d.PODT_autoinc_key AND g.GLTR_code IN (2, 7)), 0)
                FROM PURC_INFO p INNER JOIN PURC_DETL d ON d.APPO_autoinc_key = p.APPO_autoinc_key
                WHERE p.APPO_encnum = @PO AND p.APPO_fisyr = @FY AND p.APPO_fund = @Fund", new { PO = PO.ToString(), FY, Fund }) >= 0;
        }

        /// <summary>
        /// Negative amounts left on the year's contract (C) or hourly (H) details are zeroed.
        /// </summary>
        private void CleanupNegatives(int FiscalYear, string contractOrHourly)
        {
            // Only details of payroll purchase orders ('PR') whose line has the given type are set
            // to zero; positive totals are untouched.
            DataAccess.Execute(@"UPDATE d SET PODT_totalp = 0 FROM PURC_INFO p INNER JOIN PURC_DETL d ON d.APPO_autoinc_key = p.APPO_autoinc_key
                INNER JOIN PYRL_AUTH pa ON pa.PRAT_autoinc_key = d.PRAT_AUTOINC_KEY
                WHERE p.APPO_fisyr = @FiscalYear AND p.orig_code = 'PR' AND d.PODT_totalp < 0 AND pa.PRAT_cont_or_hour = @Type",
                new { FiscalYear, Type = contractOrHourly });
        }

        public void CleanupContractNegatives(int FiscalYear)
        {
            CleanupNegatives(FiscalYear, "C");
        }

        public void CleanupHourlyNegatives(int FiscalYear)
        {
            CleanupNegatives(FiscalYear, "H");
        }

        /// <summary>
        /// Marks the ledger entry as reversed (code 7), before the new amount is posted.
        /// </summary>
        public void UpdateGeneralLedgerCode(int GeneralLedgerKey)
        {
            // Only the code changes; the amount and date of the entry stay as they were.
            DataAccess.Execute("UPDATE GENL_TRANS SET GLTR_code = 7 WHERE GLTR_autoinc_key = @Key", new { Key = GeneralLedgerKey });
        }

        /// <summary>
        /// Works the employee's payroll figures out again through the payroll calculation
        /// procedure the system holds.
        /// </summary>
        public bool RecalcEmployee(int EmpKey, int PrGrp, int FY, int FedTax22, bool NoTrans)
        {
            // The result is true when Execute reports a non-zero value for the procedure call.
            return DataAccess.Execute("EXEC g_sp_RecalcEmployee @EmpKey = @EmpKey, @PrGrp = @PrGrp, @FY = @FY, @FedTax22 = @FedTax22",
                new { EmpKey, PrGrp, FY, FedTax22 }) != 0;
        }

        #endregion

        #region Dimension rules

        /// <summary>
        /// True when primary dimension spread rules are held (rows in Prim_Dim_Rules).
        /// </summary>
        public bool CheckPrimDimSpread()
        {
            // Rows of any fiscal year count.
            return DataAccess.Scalar<int>("SELECT COUNT(*) FROM Prim_Dim_Rules") > 0;
        }

        public void FillPrim_Dim_RulesTransaction(int FiscalYear)
        {
            using var cn = new SqlConnection(DataAccess.ConnectionString);
            cn.Open();
            using var trans = cn.BeginTransaction();
            // Copies from the year before, e.g. 2025 copies the 2024 rules, inside a transaction
            // committed only when the copy succeeds.
            FillPrim_dim_rules(FiscalYear - 1, FiscalYear, cn, trans);
            trans.Commit();
        }

        /// <summary>
        /// Copies the old year's primary dimension rules into the new year when it has none, the
        /// same way the secondary rules are rolled (Secd_dim_rules).
        /// </summary>
        public void FillPrim_dim_rules(int OldFiscalYear, int NewFiscalYear, SqlConnection cn, SqlTransaction trans)
        {
            // The IF NOT EXISTS guard makes a second run do nothing once the new year has rules;
            // an old year without rules copies nothing. Runs on the caller's connection and
            // transaction.
            DataAccess.Execute(@"IF NOT EXISTS (SELECT 1 FROM Prim_Dim_Rules WHERE PMDR_fisyr = @NewYear)
                    INSERT INTO Prim_Dim_Rules (PMDR_fisyr, PMDR_dimcat_key, PMDR_adim_key1, PMDR_dim_key1, PMDR_adim_key2, PMDR_dim_key2, PMDR_adim_key3, PMDR_dim_key3)
                    SELECT @NewYear, PMDR_dimcat_key, PMDR_adim_key1, PMDR_dim_key1, PMDR_adim_key2, PMDR_dim_key2, PMDR_adim_key3, PMDR_dim_key3
                    FROM Prim_Dim_Rules WHERE PMDR_fisyr = @OldYear", new { OldYear = OldFiscalYear, NewYear = NewFiscalYear }, cn, trans);
        }

        #endregion

        #region History, maintenance and year-end

        public DataTable GetPayrollMaintenanceHistory(int FiscalYear, string DateFilter)
        {
            // Only maintenance entries are listed; an empty or null DateFilter lists the whole
            // year, otherwise only entries whose date part equals it.
            return DataAccess.Table(@"SELECT ph.PHTR_autoinc_key, ph.PHTR_date, e.EMPL_lname, e.EMPL_fname, pp.PAYE_descr, ph.PHTR_debit_amt, ph.PHTR_credit_amt, ph.PHTR_ein,
                    ph.PHTR_last_user
                FROM PYRL_HIST ph
                INNER JOIN EMPL_RECS e ON e.EMPL_autoinc_key = ph.EMPL_autoinc_key
                LEFT JOIN PYRL_PAYEES pp ON pp.PAYE_autoinc_key = ph.PAYE_autoinc_key
                WHERE ph.PHTR_fisyr = @FiscalYear AND ph.PHTR_maintain_YN <> 0 AND (@DateFilter = '' OR CONVERT(date, ph.PHTR_date) = @DateFilter)
                ORDER BY ph.PHTR_date DESC", new { FiscalYear, DateFilter = DateFilter ?? "" });
        }

        public void DeletePayrollMaintenanceEntry(int PyrlHistKey)
        {
            // The maintenance flag test keeps regular payroll history from being deleted by key.
            DataAccess.Execute("DELETE FROM PYRL_HIST WHERE PHTR_autoinc_key = @Key AND PHTR_maintain_YN <> 0", new { Key = PyrlHistKey });
        }

        /// <summary>
        /// Adds a maintenance history entry of the amount for the employee and payee, dated in the
        /// quarter of the totals.
        /// </summary>
        public void ExecutePayrollMaintenanceAdjustment(PayrollMaintTotals totals, PayrollPayeeModel payee, decimal Amount, string EIN)
        {
            // A payee marked 'C' puts the amount in the credit column and any other value in the
            // debit column. The date is the first day of the quarter's last month: quarter 2 of
            // 2024 gives 2024-06-01. PHTR_maintain_YN is set to 1 so the maintenance list and
            // delete above see this entry.
            DataAccess.Execute(@"INSERT INTO PYRL_HIST (EMPL_autoinc_key, PAYE_autoinc_key, PHTR_fisyr, PHTR_date, PHTR_debit_amt, PHTR_credit_amt, PHTR_ein,
                    PHTR_maintain_YN, PHTR_last_user, PHTR_datetime)
                VALUES (@EmployeeKey, @PayeeKey, @FiscalYear, DATEFROMPARTS(@CalendarYear, @Quarter * 3, 1), CASE WHEN @DrOrCr = 'C' THEN 0 ELSE @Amount END,
                    CASE WHEN @DrOrCr = 'C' THEN @Amount ELSE 0 END, @EIN, 1, @User, GETDATE())",
                new
                {
                    totals.EmployeeKey,
                    PayeeKey = payee.PAYE_autoinc_key,
                    totals.FiscalYear,
                    totals.CalendarYear,
                    Quarter = totals.Quarter < 1 ? 1 : totals.Quarter,
                    DrOrCr = payee.PAYE_dr_or_cr ?? "",
                    Amount,
                    EIN,
                    User = GlobalVars.UserName
                });
        }

        /// <summary>
        /// Shared FROM and WHERE for the totals and EIN queries; callers append conditions that
        /// begin with AND.
        /// </summary>
        private const string TotalsWhere = @" FROM PYRL_HIST ph WHERE ph.EMPL_autoinc_key = @EmployeeKey AND ph.PAYE_autoinc_key = @PayeeKey ";

        /// <summary>
        /// Fills the quarter and year totals of the payee for the employee; the year is the fiscal
        /// or calendar year as the payee keeps it (PAYE_fisyr_or_calyr).
        /// </summary>
        public PayrollMaintTotals GetEmployeeTotals(PayrollMaintTotals totals, PayrollPayeeModel payee, int EICKey, int EIN)
        {
            bool calendar = payee.PAYE_fisyr_or_calyr == "C";
            // Only the year total follows the payee's setting; the quarter total below always uses
            // the calendar year.
            string yearFilter = calendar ? "AND YEAR(ph.PHTR_date) = @CalendarYear " : "AND ph.PHTR_fisyr = @FiscalYear ";
            var parameters = new { totals.EmployeeKey, PayeeKey = payee.PAYE_autoinc_key, totals.CalendarYear, totals.FiscalYear, totals.Quarter, EIN };
            string amount = "SELECT ISNULL(SUM(ph.PHTR_debit_amt + ph.PHTR_credit_amt), 0)";
            // An EIN of 0 sums every EIN.
            totals.YearTotal = DataAccess.Scalar<decimal>(amount + TotalsWhere + yearFilter + "AND (@EIN = 0 OR ph.PHTR_ein = @EIN)", parameters);
            // Example: calendar year 2024, quarter 3 sums entries dated July through September
            // 2024.
            totals.QuarterTotal = DataAccess.Scalar<decimal>(amount + TotalsWhere + "AND YEAR(ph.PHTR_date) = @CalendarYear AND DATEPART(quarter, ph.PHTR_date) = @Quarter AND (@EIN = 0 OR ph.PHTR_ein = @EIN)", parameters);
            return totals;
        }

        public IEnumerable<int> GetUsedEINs(PayrollMaintTotals totals, PayrollPayeeModel payee)
        {
            // ORDER BY 1 sorts by the single selected column, the EIN as an int.
            return DataAccess.Query<int>("SELECT DISTINCT CAST(ph.PHTR_ein AS int)" + TotalsWhere + "AND ph.PHTR_fisyr = @FiscalYear ORDER BY 1",
                new { totals.EmployeeKey, PayeeKey = payee.PAYE_autoinc_key, totals.FiscalYear });
        }

        /// <summary>
        /// The W-2 health coverage total entered for the tax year, kept in the settings: the
        /// amount, "1" once the check was bypassed, or empty when nothing was entered.
        /// </summary>
        public string GetHealthCareAmount(int TaxYear)
        {
            // The fourth argument is the value returned when nothing is stored.
            return modSettings.GetSettingDB("Trends", "W2HealthTotals", TaxYear.ToString(), "");
        }

        public decimal GetHealthCarePayrollHistoryAmount(int TaxYear)
        {
            // Credits of payees whose component type is 'H' dated in the tax year, the total the
            // stored amount is compared with.
            return DataAccess.Scalar<decimal>(@"SELECT ISNULL(SUM(ph.PHTR_credit_amt), 0) FROM PYRL_HIST ph
                INNER JOIN PYRL_PAYEES pp ON pp.PAYE_autoinc_key = ph.PAYE_autoinc_key
                INNER JOIN PYEE_COMPS pc ON pc.PYCP_autoinc_key = pp.PYCP_autoinc_key
                WHERE YEAR(ph.PHTR_date) = @TaxYear AND pc.PYCP_type = 'H'", new { TaxYear });
        }

        public void UpdateW2HealthTotalsTaxYear(int TaxYear, decimal Amount)
        {
            // The invariant culture always writes "." as the decimal separator, e.g. 1234.5
            // becomes "1234.5".
            modSettings.SaveSettingDB("Trends", "W2HealthTotals", TaxYear.ToString(), Amount.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// A stored total of 1 lets the W-2 health check pass while the history total is zero.
        /// </summary>
        public void BypassW2HealthTotalsTaxYear(int TaxYear)
        {
            // Overwrites any amount stored for the year.
            modSettings.SaveSettingDB("Trends", "W2HealthTotals", TaxYear.ToString(), "1");
        }

        /// <summary>
        /// The employer's 1094-C entries for the tax year, kept in the settings.
        /// </summary>
        public Tax1094CInfo Fill1094Info(int TaxYear)
        {
            // One settings section per tax year, e.g. "1094C2024".
            string section = "1094C" + TaxYear;
            return new Tax1094CInfo
            {
                ValidForms = int.TryParse(modSettings.GetSettingDB("Trends", section, "ValidForms", "0"), out int forms) ? forms : 0,
                TotalALEMembers = int.TryParse(modSettings.GetSettingDB("Trends", section, "TotalALEMembers", "0"), out int members) ? members : 0,
                EmployerReportingName = modSettings.GetSettingDB("Trends", section, "EmployerReportingName", ""),
                ContactPerson = modSettings.GetSettingDB("Trends", section, "ContactPerson", ""),
                ContactPersonPhone = modSettings.GetSettingDB("Trends", section, "ContactPersonPhone", "")
            };
        }

        public void Update1094EmployerInfo(Tax1094CInfo values, int TaxYear)
        {
            string section = "1094C" + TaxYear;
            // Written with the same section and keys that Fill1094Info reads.
            modSettings.SaveSettingDB("Trends", section, "ValidForms", values.ValidForms.ToString());
            modSettings.SaveSettingDB("Trends", section, "TotalALEMembers", values.TotalALEMembers.ToString());
            modSettings.SaveSettingDB("Trends", section, "EmployerReportingName", values.EmployerReportingName);
            modSettings.SaveSettingDB("Trends", section, "ContactPerson", values.ContactPerson);
            modSettings.SaveSettingDB("Trends", section, "ContactPersonPhone", values.ContactPersonPhone);
        }

        public string RetrievePayrollCalculatorHistory(int EmployeeKey)
        {
            // One history text per employee; no row gives an empty string.
            return DataAccess.Scalar<string>("SELECT CalculatorHistory FROM PayrollAuthCalculatorHistory WHERE EMPL_autoinc_key = @EmployeeKey",
                new { EmployeeKey }) ?? "";
        }

        public void SavePayrollCalculatorHistory(int EmployeeKey, string Contents)
        {
            // Insert-or-update on the employee key, keeping one row per employee.
            DataAccess.Execute(@"IF EXISTS (SELECT 1 FROM PayrollAuthCalculatorHistory WHERE EMPL_autoinc_key = @EmployeeKey)
                    UPDATE PayrollAuthCalculatorHistory SET CalculatorHistory = @Contents WHERE EMPL_autoinc_key = @EmployeeKey
                ELSE
                    INSERT INTO PayrollAuthCalculatorHistory (EMPL_autoinc_key, CalculatorHistory) VALUES (@EmployeeKey, @Contents)",
                new { EmployeeKey, Contents });
        }

        #endregion

        #region Reports and exports

        public DataTable PayrollBlanketPreviewRecordset(int DistPaid, int FiscalYear, string Code, decimal Salary, decimal Insurance)
        {
            // Code is a comma-separated list of payee keys. Amount is the salary times the payee's
            // yearly percent, rounded to cents: 50000 at 7.5 gives 3750.00. Payees without a
            // PAYE_BY_YEAR row for the year are dropped by the inner join.
            return DataAccess.Table(@"SELECT pp.PAYE_autoinc_key AS Paye_Autoinc_key, pp.PAYE_descr, ISNULL(pb.PYBY_percent, 0) AS PYBY_percent,
                    ROUND(@Salary * ISNULL(pb.PYBY_percent, 0) / 100, 2) AS Amount, @DistPaid AS DistPaid, @Insurance AS Insurance
                FROM PYRL_PAYEES pp
                INNER JOIN PAYE_BY_YEAR pb ON pb.PAYE_autoinc_key = pp.PAYE_autoinc_key AND pb.PYBY_year = @FiscalYear
                WHERE pp.PAYE_autoinc_key IN (SELECT CAST(value AS int) FROM STRING_SPLIT(@Code, ','))",
                new { DistPaid, FiscalYear, Code = Code ?? "", Salary, Insurance });
        }

        public DataTable PayrollOCASReport(int PRGRP)
        {
            // Active lines of the group only, one row per line.
            return DataAccess.Table(@"SELECT e.EMPL_lname, e.EMPL_fname, e.EMPL_mi, act.ACTR_id_num, act.DMV8_number AS JobClass, pa.PRAT_type, pa.PRAT_yearly_amt
                FROM PYRL_AUTH pa
                INNER JOIN EMPL_RECS e ON e.EMPL_autoinc_key = pa.EMPL_autoinc_key
                INNER JOIN ACCT_TRANS act ON act.ACTR_autoinc_key = pa.ACTR_autoinc_key
                WHERE pa.PRGP_autoinc_key = @Group AND pa.PRAT_inactive = 0
                ORDER BY e.EMPL_lname, e.EMPL_fname", new { Group = PRGRP });
        }

        public DataTable GetTRSAuditDataSet(int FYFrom, int FYTo)
        {
            // Gross is the sum of debit amounts per employee and fiscal year; employees without an
            // EMPL_BY_YEAR row for that year get a NULL retirement code.
            return DataAccess.Table(@"SELECT e.EMPL_SSN, e.EMPL_lname, e.EMPL_fname, ph.PHTR_fisyr, SUM(ph.PHTR_debit_amt) AS Gross, emby.EMBY_rtmt_code
                FROM PYRL_HIST ph
                INNER JOIN EMPL_RECS e ON e.EMPL_autoinc_key = ph.EMPL_autoinc_key
                LEFT JOIN EMPL_BY_YEAR emby ON emby.EMPL_autoinc_key = ph.EMPL_autoinc_key AND emby.EMBY_Fis_Year = ph.PHTR_fisyr
                WHERE ph.PHTR_fisyr BETWEEN @FYFrom AND @FYTo
                GROUP BY e.EMPL_SSN, e.EMPL_lname, e.EMPL_fname, ph.PHTR_fisyr, emby.EMBY_rtmt_code
                ORDER BY e.EMPL_lname, e.EMPL_fname, ph.PHTR_fisyr", new { FYFrom, FYTo });
        }

        public DataTable GetTRSAudit1099DataSet(int FYFrom, int FYTo)
        {
            return DataAccess.Table(@"SELECT * FROM TRS_1099DATA WHERE TRS1099_fisyr BETWEEN @FYFrom AND @FYTo", new { FYFrom, FYTo });
        }

        /// <summary>
        /// Base query of the export methods: active lines with a non-zero payee amount, one row per
        /// distinct combination of the selected values. Callers append conditions starting with
        /// AND, then ORDER BY on the LastName and FirstName aliases.
        /// </summary>
        private const string InsuredEmployees = @"SELECT DISTINCT e.EMPL_autoinc_key AS ID, e.EMPL_fname AS FirstName, e.EMPL_lname AS LastName,
                e.EMPL_SSN AS SSN, v.EMPV_birth_date AS DOB, e.EMPL_hire_date AS DOH, e.EMPL_sex AS Gender, v.EMPV_martl_stat AS MaritalStatus,
                e.EMPL_addr AS Address1, e.EMPL_Addr2 AS Address2, e.EMPL_city AS City, e.EMPL_state AS State, e.EMPL_zip_code AS Zip,
                e.EMPL_phone1 AS Phone, ISNULL(m.PEML_Email, '') AS SchoolEmail, pa.PRAT_yearly_amt AS YearlySalary, pa.PRAT_payperiods AS PayPeriods,
                pp.PAYE_descr AS DeductionName, pp.PAYE_InsProductCode, ep.EMPY_amount AS DeductionAmount
            FROM PYRL_AUTH pa
            INNER JOIN PYRL_GRPS pg ON pg.PRGP_autoinc_key = pa.PRGP_autoinc_key
            INNER JOIN EMPL_RECS e ON e.EMPL_autoinc_key = pa.EMPL_autoinc_key
            LEFT JOIN EMPL_PRIVATE v ON v.EMPL_autoinc_key = e.EMPL_autoinc_key
            LEFT JOIN PYRL_EMAIL m ON m.EMPL_AUTOINC_KEY = e.EMPL_autoinc_key
            INNER JOIN EMPL_PAYEES ep ON ep.PRAT_autoinc_key = pa.PRAT_autoinc_key
            INNER JOIN PYRL_PAYEES pp ON pp.PAYE_autoinc_key = ep.PAYE_autoinc_key
            WHERE pa.PRAT_inactive = 0 AND ep.EMPY_amount <> 0 ";

        public DataTable GetAmericanFidelityExportInformation(string Registers, string FiscalYears)
        {
            // Registers and FiscalYears are comma-separated lists of group keys and years; only
            // payees with an insurance product code are exported.
            return DataAccess.Table(InsuredEmployees + @"AND ISNULL(pp.PAYE_InsProductCode, '') <> ''
                AND pa.PRGP_autoinc_key IN (SELECT CAST(value AS int) FROM STRING_SPLIT(@Registers, ','))
                AND pg.PRGP_Fiscal_Year IN (SELECT CAST(value AS int) FROM STRING_SPLIT(@FiscalYears, ','))
                ORDER BY LastName, FirstName", new { Registers, FiscalYears });
        }

        public DataTable GetAmericanFidelityCensusLinesDT(int Year)
        {
            return DataAccess.Table(InsuredEmployees + "AND pg.PRGP_Fiscal_Year = @Year AND ISNULL(pp.PAYE_InsProductCode, '') <> '' ORDER BY LastName, FirstName", new { Year });
        }

        public DataTable GetAmericanFringeDeductLinesDT(int Year)
        {
            // Uses the same two general ledger codes that IsTrueFringeLine tests in
            // GetPayrollDetailEdit.
            return DataAccess.Table(InsuredEmployees + "AND pg.PRGP_Fiscal_Year = @Year AND pp.PAYE_genled_code IN (213, 223) ORDER BY LastName, FirstName", new { Year });
        }

        private static IEnumerable<string> Lines(DataTable table)
        {
            // Each row becomes one comma-joined line with dates written as MM/dd/yyyy; values are
            // written as they are, without quoting.
            return table.Rows.Cast<DataRow>().Select(row => string.Join(",", row.ItemArray.Select(x => x is DateTime d ? d.ToString("MM/dd/yyyy") : x?.ToString()))).ToList();
        }

        public IEnumerable<string> GetAmericanFidelityCensusLines(int Year)
        {
            return Lines(GetAmericanFidelityCensusLinesDT(Year));
        }

        public IEnumerable<string> GetAmericanFringeDeductLines(int Year)
        {
            return Lines(GetAmericanFringeDeductLinesDT(Year));
        }

        public DataTable GetOSSBAEmployeeInfoExportLines(int Year)
        {
            return DataAccess.Table(InsuredEmployees + "AND pg.PRGP_Fiscal_Year = @Year ORDER BY LastName, FirstName", new { Year });
        }

        public DataTable GetOSSBADeductionInfoExportLines(int Year)
        {
            // Limited to payees whose expense type is 'D'.
            return DataAccess.Table(InsuredEmployees + "AND pg.PRGP_Fiscal_Year = @Year AND pp.PAYE_expense_type = 'D' ORDER BY LastName, FirstName", new { Year });
        }

        public IEnumerable<string> GetEmpowerExportLines(int Year)
        {
            // Limited to payees with the deferred compensation flag set.
            return Lines(DataAccess.Table(InsuredEmployees + "AND pg.PRGP_Fiscal_Year = @Year AND pp.PAYE_defer_comp_YN <> 0 ORDER BY LastName, FirstName", new { Year }));
        }

        public DataTable GetListSSNPayrollGroup(int PRGP_AUTOINC_KEY)
        {
            // DISTINCT gives one row per employee of the group, ordered by the stored value of
            // EMPL_SSN.
            return DataAccess.Table(@"SELECT DISTINCT e.EMPL_autoinc_key, e.EMPL_SSN, e.EMPL_lname, e.EMPL_fname FROM PYRL_AUTH pa
                INNER JOIN EMPL_RECS e ON e.EMPL_autoinc_key = pa.EMPL_autoinc_key
                WHERE pa.PRGP_autoinc_key = @Group ORDER BY e.EMPL_SSN", new { Group = PRGP_AUTOINC_KEY });
        }

        public DataTable GetListSSNPayrollGroupLastFour(int PRGP_AUTOINC_KEY)
        {
            // Hyphens are removed before the rightmost four characters are kept; the ORDER BY
            // names the alias, so the list sorts by those four digits.
            return DataAccess.Table(@"SELECT DISTINCT e.EMPL_autoinc_key, RIGHT(REPLACE(e.EMPL_SSN, '-', ''), 4) AS EMPL_SSN, e.EMPL_lname, e.EMPL_fname FROM PYRL_AUTH pa
                INNER JOIN EMPL_RECS e ON e.EMPL_autoinc_key = pa.EMPL_autoinc_key
                WHERE pa.PRGP_autoinc_key = @Group ORDER BY EMPL_SSN", new { Group = PRGP_AUTOINC_KEY });
        }

        #endregion

        #region Tax tables

        // The yearly federal, state and other tax table loads carry that year's published rates,
        // which no file of the program holds; they are not written here.
        private static void TaxTablesOf(string which, int year)
        {
            throw new NotImplementedException("The " + which + " tax tables of " + year + " are not part of this build.");
        }

        public void FederalTaxTablesUpdate2023() { TaxTablesOf("federal", 2023); }
        public void StateTaxTablesUpdate2023() { TaxTablesOf("state", 2023); }
        public void OtherTaxTablesUpdate2023() { TaxTablesOf("other", 2023); }
        public void FederalTaxTablesUpdate2024() { TaxTablesOf("federal", 2024); }
        public void StateTaxTablesUpdate2024() { TaxTablesOf("state", 2024); }
        public void OtherTaxTablesUpdate2024() { TaxTablesOf("other", 2024); }
        public void FederalTaxTablesUpdate2025() { TaxTablesOf("federal", 2025); }
        public void StateTaxTablesUpdate2025() { TaxTablesOf("state", 2025); }
        public void OtherTaxTablesUpdate2025() { TaxTablesOf("other", 2025); }

        #endregion

        #region IDisposable Support

        /// <summary>
        /// The class holds no connection of its own, so disposing only sets the flag.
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
        public void Dispose()
        {
            // Dispose(true) is the only call path shown; the class has no finalizer.
            Dispose(true);
        }

        #endregion
    }
}
