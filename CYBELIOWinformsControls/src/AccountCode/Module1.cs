using C1.Win.C1FlexGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Serilog;
using System;
using System.Data;
using CYBELIO.Trends.Data.TrendsGlobals;

namespace CYBELIO.Winforms.Controls.AccountCode;

[StandardModule]
internal sealed class Module1
{
    #region Public Variables

    public static DataTable[] AcctCodeTables;
    public static bool g_bol_HasAllFunds;
    public static int g_int_GrpAcctKey, g_int_SysFiscalYear, g_int_UserID;
    public static int g_lng_SysIdNum; // system portion of ActrIdNum
    public static string g_str_SysIdName;
    public static bool HaveAcctCodes;
    public static bool HaveBudgCodes;
    public static bool IsVoTech;
    public static int SelectedAcctID;
    public static bool ShowBudgetAmt, SkipBudgScreen;
    public static string SSQL;
    public static string SelectedAcctCode { get; set; }
    public static int UseSharedBudg, ViewSharedBudg;
    public static bool ValidateCancel;

    public static bool m_ByPassBudgInfoScreen = true;

    #endregion Public Variables

    #region Public Properties --------------------------------------------------------

    private static IDataAccess _DataAccess = null;
    public static IDataAccess DataAccess
    {
        get
        {
            // Callers must assign DataAccess before any database helper runs; reading it earlier
            // throws.
            if (_DataAccess is null)
            {
                throw new Exception("Tried to access DataAccess prior to instantiation.");
            }
            return _DataAccess;
        }
        set
        {
            _DataAccess = value;
        }
    }

    private static ILogger? _Logger = null;
    [Obsolete("Use Injected Instance Of ILogger When Possible.")]
    private static ILogger Logger
    {
        get
        {
            if (_Logger is null)
            {
                // The context logger is created lazily once and then cached.
                _Logger = GlobalVars.Logger.ForContext<Module1>();
            }
            return _Logger;
        }
    }

    #endregion Public Properties -----------------------------------------------------

    #region Helper Functions

    [Obsolete("Use ApostReplace Method In The Controls Helper Utility Class.")]
    public static string ApostTest(string TestString)
    {
        string result = null;
        int i;

        // InStr is 1-based and returns 0 when the text is not found. Left(i-1) plus Mid(i+1) drops
        // the single character at i, so "O'Neil" becomes "ONeil". Each pass removes one mark, so
        // the loop repeats until none remain.
        i = Strings.InStr(TestString, "'", CompareMethod.Binary);

        while (i > 0)
        {
            TestString = Strings.Left(TestString, i - 1) + Strings.Mid(TestString, i + 1);
            i = (short)Strings.InStr(TestString, "'", CompareMethod.Binary);
        }

        // Double quotes are removed the same way, after all apostrophes are gone.
        i = Strings.InStr(TestString, Conversions.ToString('"'), CompareMethod.Binary);
        while (i > 0)
        {
            TestString = Strings.Left(TestString, i - 1) + Strings.Mid(TestString, i + 1);
            i = Strings.InStr(TestString, Conversions.ToString('"'), CompareMethod.Binary);
        }

        result = TestString;
        return result;
    }

    public static int GetBudgetCodeIDNum(int arg_AcctID, DataTable AcctTrans, DataTable BudgCodes)
    {
        int RtnVal = 0;
        string TempSQL;

        // Called when the count changes in the Account ID screen
        // Function returns the Budget number tied to the account code id number.

        // If no budget codes, return 0 and exit function
        if (!HaveBudgCodes)
        {
            return RtnVal;
        }

        // No Budget Codes exit function with no budget selected -------------------------------
        AcctTrans.DefaultView.RowFilter = null;
        if (AcctTrans.Rows.Count == 0)
        {
            return 0;
        }

        // Find the budget code tied to the selected account code tied to the arg_AcctID
        TempSQL = string.Format("ACTR_Autoinc_key = {0}", arg_AcctID);

        // Activate the acct codes view and pull the budg_id_num tied to arg_AcctID
        DataView sourceView = AcctTrans.DefaultView;
        // sourceView is the table's own DefaultView, so this filter stays on AcctTrans after
        // return and affects every other user of that view until it is reset.
        sourceView.RowFilter = TempSQL;
        var resultsTable = sourceView.ToTable();
        if (resultsTable.Rows.Count == 0)
        {
            return 0;
        }
        // If nothing found return zero

        // Null value found in Table, so return 0
        if (resultsTable.Rows[0]["Budg_Autoinc_key"] is DBNull)
        {
            return 0;
        }

        // Now find the tied budget code
        RtnVal = Conversions.ToInteger(resultsTable.Rows[0]["Budg_Autoinc_key"]);

        // Have the BudgetCodes data view point to the correct budget
        if (BudgCodes.Rows.Count > 0)
        {
            TempSQL = "Budg_Autoinc_Key = " + RtnVal;
            // The filter is left in place on purpose so that bound controls on BudgCodes show only
            // the matched budget; it is applied only when BudgCodes has rows.
            BudgCodes.DefaultView.RowFilter = TempSQL;
        }

        // Return the Budget Code ID
        return RtnVal;
    }

    public static string GetBudgetCodeStr(int arg_BudgID, DataTable BudgCodes)
    {
        string strSQL;
        if (!HaveBudgCodes)
            return "";
        BudgCodes.DefaultView.RowFilter = null;
        DataTable tblTest = BudgCodes.DefaultView.Table;
        if (tblTest.Rows.Count == 0)
            return "";
        strSQL = string.Format("BUDG_autoinc_key = {0}", arg_BudgID);
        BudgCodes.DefaultView.RowFilter = strSQL;
        tblTest = BudgCodes.DefaultView.ToTable();
        if (tblTest.Rows.Count == 0)
            return "";
        return Convert.ToString(tblTest.Rows[0]["Budg_id_num"]);
    }

    public static string GetAccountCodeADO(int arg_IDNum)
    {
        // Called from acct code ctrl "kybd_change" if ctrl_count chgd but 
        // txt is = to "0", so that default budgetcode is used

        // Caller passed arg_IDNum as the ACTR_autoid_key
        // Find the matching ACTR_id_num that matches the caller's arg_ActrID
        string strSQL = string.Format("select ACTR_id_num FROM Acct_Trans WHERE ACTR_autoinc_key = {0}", arg_IDNum);
        using DataTableReader drAcct = DataAccess.GetDataTable(strSQL, null, 600).CreateDataReader();
        if (drAcct.Read())
        {
            return drAcct["ACTR_id_num"].ToString();
        }

        return "";
    }

    public static decimal GetBudgetCodeAmount(int Budg_id_num, int UseSharedSW)
    {
        string strSQL = "Select * from Budg_Info where Budg_autoinc_key = " + Budg_id_num + " and Sysi_Id_Num = " + g_lng_SysIdNum;
        using (DataTableReader drBudg = DataAccess.GetDataTable(strSQL, null, 600).CreateDataReader())
        {
            if (drBudg.Read())
            {
                // Non-short-circuit & evaluates every operand. Prefixing "0" lets Val read an
                // empty or null BUDG_Shared as 0 rather than failing.
                if (UseSharedSW == 1 & Conversion.Val("0" + drBudg["BUDG_Shared"] + "") == 1 & UseSharedBudg == 1 & ViewSharedBudg == 0)
                {
                    // This sentinel is returned only when the caller asks for shared handling, the
                    // budget row is marked shared, and shared budgets are used but not viewable,
                    // so callers must test for it before treating the result as an amount.
                    return -999999999m;
                }
                else
                {
                    decimal budgAmt = (decimal)drBudg["BUDG_Amount"];
                    decimal reqAmt = (decimal)drBudg["BUDG_reqamt"];
                    decimal wAmt = (decimal)drBudg["BUDG_Waramt"];
                    decimal encAmt = (decimal)drBudg["BUDG_encamt"];

                    // Remaining budget is the amount minus requested, warrant and encumbered
                    // amounts; for example 1000 - 200 - 150 - 50 gives 600. Each column is cast
                    // straight to decimal, so a DBNull in any of them throws instead of counting
                    // as zero.
                    return budgAmt - reqAmt - wAmt - encAmt;
                }
            }
            else
            {
                return 0;
            }
        }
    }

    public static int ValidAcctCode(string AcctCode, DataTable AcctTrans)
    {
        int RtnVal = 0;

        // Blank or whitespace-only input is treated as no code and returns 0.
        if (string.IsNullOrEmpty(Strings.Trim(AcctCode)))
        {
            return RtnVal;   // 0
        }

        // Called during a Textbox's ValidateCtrl process.
        // The result returns either the Account Codeid number (ACTR_id_num)
        // or zero can find entry in the data view.
        if (!HaveAcctCodes)
        {
            // If this program doesn't use account codes
            // due to the fact that the Trends005 - User Info is not setup,
            // then return RtnVal with 0 - meaning no account code found
            return RtnVal;
        }

        // Find the account code
        if (AcctTrans.Rows.Count > 0)
        {
            // The code is inserted as a quoted string literal without wildcards, so LIKE here
            // behaves as an equality test on the entered text.
            var acctNumComparer = string.Format("ACTR_id_num LIKE '{0}'", AcctCode.Replace("'", "''"));

            // acctsView is the table's own DefaultView, and the filter set here stays on the
            // view afterwards.
            var acctsView = AcctTrans.DefaultView;
            {
                acctsView.RowFilter = acctNumComparer;
                using var acctsTable = acctsView.ToTable();

                // If user enters a accr_id_num not in the table return: 0.
                if (acctsTable.Rows.Count == 0)
                {
                    return 0;
                }
                else
                {
                    // Returns the autoinc key of the first matching row, not the ACTR_id_num that
                    // was entered.
                    return Convert.ToInt32(acctsTable.Rows[0]["ACTR_autoinc_key"]);
                }
            }
        }

        return 0;
    }

    public static int ValidBudgCode(string strBudgCode, DataTable BudgCodes)
    {
        // Called during an Account Code's ValidateCtrl process.
        // The result returns either the BudgetCode id number (BUDG_id_num)
        // or zero can find entry in the data view.

        // Find the Budget Code Num
        BudgCodes.DefaultView.RowFilter = null;

        if (BudgCodes.Rows.Count == 0)
        {
            return 0;
        }

        var TempBudget = $"Budg_id_num LIKE '{strBudgCode?.Replace("'", "''")}'";
        BudgCodes.DefaultView.RowFilter = TempBudget;

        // If user enters a budg_id_num not in the table return: 0.
        if (BudgCodes.DefaultView.Count == 0)
        {
            return 0;
        }

        // Like ValidAcctCode, this returns the Budg_Autoinc_key of the first match and leaves
        // BudgCodes.DefaultView filtered to that code.
        return Convert.ToInt32(BudgCodes.DefaultView[0]["Budg_Autoinc_key"]);
    }

    public static string ValidID(DataTable accountCodeTable, string IDNum, int CurDim, int SelYear)
    {
        // Called during an Account Code's ValidateCtrl process.
        // The result returns either the Account Code Description
        // or a null string if cannot find entry in the account code view.

        // Find the description for current dimension.
        string result = null;
        // CurDim must be between 1 and 12 because it picks the DMVn_number, DMVn_Year and
        // DMVn_descr column set. Outside that range, or when the year, ID or view is empty, the
        // method returns "" without querying.
        if (accountCodeTable.DefaultView.Count > 0 &
            Strings.Len(Strings.Trim(IDNum)) > 0 &
            Conversion.Val(SelYear.ToString()) > 0.0 &
            CurDim > 0 &
            CurDim < 13)
        {
            // IDNum is placed inside single quotes, so an apostrophe in it breaks the filter
            // expression and the exception is logged and rethrown.
            var accountComparer = $"DMV{CurDim}_number = '{IDNum}' AND DMV{CurDim}_Year = {SelYear}";
            try
            {
                var accountsView = accountCodeTable.DefaultView;
                // Clearing the filter before and after the lookup keeps the shared DefaultView
                // unfiltered for other callers, but only when no exception occurs.
                accountsView.RowFilter = null;
                accountsView.RowFilter = accountComparer;
                using var accountDr = accountsView.ToTable().CreateDataReader();
                if (accountDr.Read())
                {
                    result = accountDr[$"DMV{CurDim}_descr"].ToString();
                    if (string.IsNullOrEmpty(Strings.Trim(result)))
                    {
                        // An empty string means no match, so a matched row with a blank
                        // description gets a placeholder to tell the two cases apart.
                        result = "No Description";
                    }
                }
                else
                {
                    result = "";
                }
                accountsView.RowFilter = null;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex, "Error validating account code.");
                throw;
            }
        }
        else
        {
            result = "";
        }

        return result;
    }

    #endregion Helper Functions
}
