/*
 * Connects payroll screens to the data layer. Most public methods open a short-lived PayrollDAL on
 * the shared logger and IDataAccess, make one call, and dispose it, so no DAL outlives the method
 * that created it. The heavier methods post general-ledger entries through GeneralLedgerBLL,
 * create purchase-order detail lines and expense accounts, and build the encumbrance proof list;
 * EncumberPayroll later turns that list into SqlDataRecords and writes them inside one SQL
 * transaction. DoCalcsEncumberProofListNew fills computed columns such as amountLeft, totalAmount
 * and ExpType row by row, then adjusts percentage-based retirement, FICA, Medicare and
 * state-credit rows per employee. Export methods write C1 Excel workbooks to the documents folder,
 * copy them to the cloud outbound folder when running on cloud, and report through message boxes.
 * Error handling differs by method: some rethrow, some show a message box, and some only log or
 * write to the console and then return normally or return null.
 */
using CYBELIO.Trends.Data.DAL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using static CYBELIO.Trends.Data.Models.PayrollReportsModels;
using CYBELIO.Trends.Data.TrendsGlobals;
using Microsoft.SqlServer.Server;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using C1.Win.C1FlexGrid;
using C1.C1Excel;
using System.Threading.Tasks;


namespace CYBELIO.Trends.Data.BLL;

/// <summary>
/// Holds no state beyond the injected logger and data access. Each DAL or BLL it creates is wrapped
/// in using and disposed before the method returns, so one instance can serve many calls.
/// </summary>
public class PayrollBLL : IDisposable
{
    #region Properties and Constructor

    /// <summary>
    /// Shared data-access object handed to every DAL and BLL created here. EncumberPayroll also
    /// reads its ConnectionString to open the transaction connection. PODetailKey, PODescription
    /// and DoCalcsEncumberProofListNew query through it directly, without a DAL.
    /// </summary>
    IDataAccess DataAccess { get; }
    /// <summary>
    /// Serilog logger passed on to each DAL and BLL. It also records the errors that this class
    /// logs and then swallows.
    /// </summary>
    Serilog.ILogger Logger { get; }
    /// <summary>
    /// Stores both dependencies exactly as given; neither is checked here.
    /// </summary>
    public PayrollBLL(Serilog.ILogger logger, IDataAccess dataAccess)
    {
        DataAccess = dataAccess;
        Logger = logger;
    }

    #endregion

    #region General Methods
    /// <summary>
    /// Refreshes tax tables only when the DAL reports that no payroll is in progress, so the tables
    /// are not changed under a running payroll. The year comes from the local clock. Each listed
    /// year runs the federal, state and other updates in that order. A year with no case does
    /// nothing and returns without any message.
    /// </summary>
    public void UpdateTaxTablesForCurrentYear()
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            if (!dal.PayrollInProgress())
            {
                switch (DateTime.Now.Year)
                {
                    case 2023:
                        dal.FederalTaxTablesUpdate2023();
                        dal.StateTaxTablesUpdate2023();
                        dal.OtherTaxTablesUpdate2023();
                        break;
                    case 2024:
                        dal.FederalTaxTablesUpdate2024();
                        dal.StateTaxTablesUpdate2024();
                        dal.OtherTaxTablesUpdate2024();
                        break;
                    case 2025:
                        dal.FederalTaxTablesUpdate2025();
                        dal.StateTaxTablesUpdate2025();
                        dal.OtherTaxTablesUpdate2025();
                        break;
                    default:
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Pass-through to the DAL method of the same name; the DAL is created and disposed around this
    /// one call.
    /// </summary>
    public int G_KEY_FRET()
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.G_KEY_FRET(); ;
        }
    }

    /// <summary>
    /// Pass-through to the DAL method of the same name, using its own short-lived DAL like the
    /// method above.
    /// </summary>
    public int G_KEY_RRET()
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.G_KEY_RRET(); ;
        }
    }

    /// <summary>
    /// Returns whatever default payroll group the DAL finds for fiscal year FY; no fallback is
    /// applied here.
    /// </summary>
    public int GetDefaultPayrollGroupYearSpecific(int FY)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetDefaultPayrollGroupYearSpecific(FY);
        }
    }

    /// <summary>
    /// Asks the DAL whether this fiscal year, fund and PO number are already in use during blanket
    /// creation; this layer adds no rules of its own.
    /// </summary>
    public bool CheckPOInUseBlanketCreation(int FY, int Fund, int PONum)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.CheckPOInUseBlanketCreation(FY, Fund, PONum);
        }
    }

    /// <summary>
    /// Looks up the purchase-order key for the year, fund and PO number; whatever the DAL returns
    /// for a missing PO is passed back unchanged.
    /// </summary>
    public int GetPurchaseOrderKey(int FY, int Fund, int PONum)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetPurchaseOrderKey(FY, Fund, PONum);
        }
    }

    /// <summary>
    /// Lists every payroll blanket for the given year as a DataTable straight from the DAL.
    /// </summary>
    public DataTable GetAllPayrollBlankets(int Year)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetAllPayrollBlankets(Year);
        }
    }
    /// <summary>
    /// Insurance defaults to 0, so callers with no insurance amount preview the salary only. All
    /// arguments reach the DAL unchanged.
    /// </summary>
    public DataTable PayrollBlanketPreviewRecordset(int DistPaid, int FiscalYear, string Code, decimal Salary, decimal Insurance = 0)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.PayrollBlanketPreviewRecordset(DistPaid, FiscalYear, Code, Salary, Insurance);
        }
    }

    /// <summary>
    /// Returns the DAL's report table for one payroll group key.
    /// </summary>
    public DataTable PayrollOCASReport(int PRGRP)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.PayrollOCASReport(PRGRP);
        }
    }

    /// <summary>
    /// Returns the saved calculator contents for the employee key as a string.
    /// SavePayrollCalculatorHistory is the matching writer.
    /// </summary>
    public string RetrievePayrollCalculatorHistory(int EmployeeKey)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.RetrievePayrollCalculatorHistory(EmployeeKey);
        }
    }

    /// <summary>
    /// Stores Contents as the calculator history for EmployeeKey. RetrievePayrollCalculatorHistory
    /// reads it back.
    /// </summary>
    public void SavePayrollCalculatorHistory(int EmployeeKey, string Contents)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            dal.SavePayrollCalculatorHistory(EmployeeKey, Contents);
        }
    }

    /// <summary>
    /// Registers and FiscalYears are passed to the DAL as plain strings. Whatever list format they
    /// carry is agreed between the caller and the DAL.
    /// </summary>
    public DataTable GetAmericanFidelityExportInformation(string Registers, string FiscalYears)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetAmericanFidelityExportInformation(Registers, FiscalYears);
        }
    }

    /// <summary>
    /// Returns payroll rows for the audit export over the FYFrom to FYTo range. The audit
    /// spreadsheet builder below later splits these rows by gltr_fisyr.
    /// </summary>
    public DataTable GetTRSAuditDataSet(int FYFrom, int FYTo)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetTRSAuditDataSet(FYFrom, FYTo);
        }
    }

    /// <summary>
    /// Calls the DAL's 1099 audit query, whose name differs from this wrapper's. Its result is the
    /// second table the audit spreadsheet builder receives.
    /// </summary>
    public DataTable GetTRSAuditDataSet1099Misc(int FYFrom, int FYTo)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetTRSAudit1099DataSet(FYFrom, FYTo);
        }
    }

    /// <summary>
    /// Returns the deduction export lines for the year as strings. GetAmericanFringeDeductLinesDT
    /// returns a DataTable for the same year, for the workbook builder.
    /// </summary>
    public IEnumerable<string> GetAmericanFringeDeductLines(int Year)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetAmericanFringeDeductLines(Year);
        }
    }

    /// <summary>
    /// Returns census lines for the year as strings. GetAmericanFidelityCensusLinesDT returns a
    /// DataTable form for the workbook builder.
    /// </summary>
    public IEnumerable<string> GetAmericanFidelityCensusLines(int Year)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetAmericanFidelityCensusLines(Year);
        }
    }

    /// <summary>
    /// DataTable form used for the CENSUS sheet. That builder projects it to fixed column names, so
    /// those columns must exist.
    /// </summary>
    public DataTable GetAmericanFidelityCensusLinesDT(int Year)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetAmericanFidelityCensusLinesDT(Year);
        }
    }

    /// <summary>
    /// Feeds the employee-information workbook below. That builder projects exactly twenty named
    /// columns and fails if any one is missing.
    /// </summary>
    public DataTable GetOSSBAEmployeeInfoExportLines(int Year)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetOSSBAEmployeeInfoExportLines(Year);
        }
    }

    /// <summary>
    /// Feeds the DEDUCTION sheet of the census workbook.
    /// </summary>
    public DataTable GetAmericanFringeDeductLinesDT(int Year)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetAmericanFringeDeductLinesDT(Year);
        }
    }

    /// <summary>
    /// Feeds the deduction-information workbook. Its projection needs the SSN, EmployeeNumber,
    /// DEDUCTIONNAME, COVERAGETIER, PROVIDER, deductionAmount, employercost, payperiods and
    /// TAXSTATUS columns.
    /// </summary>
    public DataTable GetOSSBADeductionInfoExportLines(int Year)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetOSSBADeductionInfoExportLines(Year);
        }
    }

    /// <summary>
    /// Returns export lines for the year as strings, unchanged from the DAL.
    /// </summary>
    public IEnumerable<string> GetEmpowerExportLines(int Year)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetEmpowerExportLines(Year);
        }
    }

    /// <summary>
    /// Returns the PO header by key. Its detail lines come from GetPayrollPODetail, which opens a
    /// separate DAL.
    /// </summary>
    public PayrollPurchaseOrderModel GetPayrollPO(int PurchaseOrderKey)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetPayrollPO(PurchaseOrderKey);
        }
    }

    /// <summary>
    /// Returns the detail lines for the same purchase-order key used by GetPayrollPO.
    /// </summary>
    public IEnumerable<PayrollPurchaseOrderDetailModel> GetPayrollPODetail(int PurchaseOrderKey)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetPayrollPODetail(PurchaseOrderKey);
        }
    }

    /// <summary>
    /// Loads change-order rows for the PO. Rows that share account key, description and check are
    /// merged into the first row of the group by summing CurrentAmount. Merged-away rows are
    /// dropped, and so is any group whose sum is zero. ExecuteChangeOrders posts the resulting
    /// list.
    /// </summary>
    public IEnumerable<PayrollPOChangeOrdersModel> GetPayrollPOChangeOrderInfo(int PONum, int Fisyr, int Fund)
    {
        // Replaced by the DAL result below; this initial list only provides a non-null starting
        // value.
        List<PayrollPOChangeOrdersModel> payrollPOChangeOrders = new List<PayrollPOChangeOrdersModel>();

        // create list for items that will be removed ex. spread credits that don't spread to both sides
        List<int> RemoveList = new List<int>();

        //sets payrollPOChangeOrders equal to what is being returned by dal
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
            payrollPOChangeOrders = dal.GetPayrollPOChangeOrderInfo(PONum, Fisyr, Fund).ToList();

        //This nested foreach will find if there are duplicates that need to be summed together and still honor the different description and check values.
        //Ex. US Fidelity:
        //      accidental: 005
        //      cancer: 012
        try
        {
            // The outer pass treats each row as a possible group leader. Example: gltr keys 1, 2
            // and 3 share account, description and check, with amounts 10, 15 and 0. Leader 1 sums
            // to 25 and queues keys 2 and 3 for removal. Only row 1 remains, showing 25.00.
            foreach (PayrollPOChangeOrdersModel model in payrollPOChangeOrders)
            {
                // Running total for the current row's group. It includes the row itself, because
                // the inner loop also matches the row against itself.
                decimal SumofDuplicateCancerSpread = 0;
                // Counts group members including the row itself, so any value above 1 means real
                // duplicates were found.
                int sameCount = 0;
                var duplicateList = new List<int>();

                // RemoveList holds gltr keys. A row already absorbed into an earlier leader is
                // therefore not processed again as a leader.
                if (RemoveList.Contains(model.gltr_autoinc_key))
                    continue;

                // Compares against every row, not only the later ones. Rows that were already
                // absorbed were skipped by the check above.
                foreach (PayrollPOChangeOrdersModel matchModel in payrollPOChangeOrders)
                {
                    // Groups on three fields. Rows for the same account with a different
                    // description or a different check stay separate.
                    if (model.actr_autoinc_key == matchModel.actr_autoinc_key && model.Description == matchModel.Description && model.Check == matchModel.Check)
                    {
                        // decimal.Parse uses the current culture. A CurrentAmount that is not a
                        // number throws, reaches the catch below and is rethrown.
                        SumofDuplicateCancerSpread += decimal.Parse(matchModel.CurrentAmount);
                        // The leader's own key is never queued, so the leader survives the removal
                        // step.
                        if (matchModel.gltr_autoinc_key != model.gltr_autoinc_key)
                            duplicateList.Add(matchModel.gltr_autoinc_key);
                        sameCount++;
                    }
                }

                // Only a non-zero group with real duplicates is rewritten. A lone row keeps its
                // original CurrentAmount text.
                if (SumofDuplicateCancerSpread != 0 && sameCount > 1)
                {
                    // The custom format adds thousands separators and two decimals but no leading
                    // zero: 1234.5 becomes "1,234.50" and 0.5 becomes ".50". decimal.Parse in
                    // ExecuteChangeOrders reads both forms back.
                    model.CurrentAmount = SumofDuplicateCancerSpread.ToString("###,###.00");
                    // StaticCurrentAmount receives the same merged text, so both fields agree
                    // after a merge.
                    model.StaticCurrentAmount = SumofDuplicateCancerSpread.ToString("###,###.00");
                    //adding the other gltr keys that need to be removed. ex. US Fidelity only have one df per employee, so we will just remove the duplicate gltr keys.
                    RemoveList.AddRange(duplicateList);
                }

                // A zero-sum group queues only this row. Its other members are not queued here,
                // but each reaches the same zero sum in its own outer pass and is dropped then.
                if (SumofDuplicateCancerSpread == 0)
                    RemoveList.Add(model.gltr_autoinc_key);

                SumofDuplicateCancerSpread = 0;
                duplicateList = new List<int>();
            }

            // Removal runs after both loops, so the list is never changed while it is being
            // enumerated.
            payrollPOChangeOrders.RemoveAll(r => RemoveList.Any(a => a == r.gltr_autoinc_key));
        }
        catch (Exception e)
        {
            throw e;
        }


        // Surviving rows keep the DAL's order.
        return payrollPOChangeOrders;
    }

    /// <summary>
    /// The DAL fills the four ref amounts for the given pay line. Whatever values the caller passes
    /// in are handed on as the starting values.
    /// </summary>
    public void GetTempAdjustAmountsDetailEdit(int pratKey, ref decimal StateTempAdj, ref decimal FedTempAdj, ref decimal FicaTempAdj, ref decimal MedTempAdj)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            dal.GetTempAdjAmountsDetailEdit(pratKey, ref StateTempAdj, ref FedTempAdj, ref FicaTempAdj, ref MedTempAdj);
        }
    }

    /// <summary>
    /// Returns a message from the checks below. When LineType is not 1, 2 or 3, it returns an empty
    /// string without consulting the DAL.
    /// </summary>
    public string ValidateEncumbranceNumber(int Year, int Fund, int PONum, int PayrollGroup, int EmployeeKey, int PratKey, int LineType)
    {
        // The range check runs before any DAL is created. Both bounds are allowed: 70001 and 99998
        // pass, while 70000 and 99999 get the message.
        if (PONum < 70001 || PONum > 99998)
            return "Invalid PO Number, must be between 70001 and 99998.";

        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            // Types 1, 2 and 3 select the contract, hourly and hourly-blanket checks. Each DAL
            // check takes PratKey and EmployeeKey before PayrollGroup, a different order from this
            // method's parameters.
            switch (LineType)
            {
                case 1:
                    return dal.ValidateEncumbranceContract(Year, Fund, PONum, PratKey, EmployeeKey, PayrollGroup);

                case 2:
                    return dal.ValidateEncumbranceHourly(Year, Fund, PONum, PratKey, EmployeeKey, PayrollGroup);

                case 3:
                    return dal.ValidateEncumbranceHourlyBlanket(Year, Fund, PONum, PratKey, EmployeeKey, PayrollGroup);

                default: return "";
            }
        }
    }

    /// <summary>
    /// Returns the health-care amount as a string. GetHealthCarePayrollHistoryAmount returns a
    /// decimal for the same tax year.
    /// </summary>
    public string GetHealthCareAmount(int TaxYear)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetHealthCareAmount(TaxYear);
        }
    }

    /// <summary>
    /// Hands the imported row, year, site, account code and the hourly rate as text to the DAL in
    /// one insert call.
    /// </summary>
    public void InsertLeaveSubRecordPayrollQuickEntry(EmployeeQuickEntryHourlyImport value, int Year, string Site, string AccountCode, string HourlyRate)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            dal.InsertLeaveSubRecordPayrollQuickEntry(value, Year, Site, AccountCode, HourlyRate);
        }
    }

    /// <summary>
    /// Deletes one maintenance history entry by its key.
    /// </summary>
    public void DeletePayrollMaintenanceEntry(int PyrlHistKey)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            dal.DeletePayrollMaintenanceEntry(PyrlHistKey);
        }
    }

    /// <summary>
    /// Reads the Tax1094CInfo values for the tax year. Update1094Info writes them back.
    /// </summary>
    public Tax1094CInfo Fill1094Info(int TaxYear)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.Fill1094Info(TaxYear);
        }
    }

    /// <summary>
    /// Returns the health-care total from payroll history for the tax year, as a decimal.
    /// </summary>
    public decimal GetHealthCarePayrollHistoryAmount(int TaxYear)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetHealthCarePayrollHistoryAmount(TaxYear);
        }
    }


    /// <summary>
    /// Returns the list of payroll years straight from the DAL.
    /// </summary>
    public IEnumerable<PayrollYearListModel> GetPayrollYearList()
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetPayrollYearList();
        }
    }

    /// <summary>
    /// Calls the DAL's GetPayrollFundList for the fiscal year.
    /// </summary>
    public IEnumerable<FundListModel> GetFundList(int FiscalYear)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetPayrollFundList(FiscalYear);
        }
    }

    /// <summary>
    /// Reads the starting payroll PO number stored for a fund. SaveStartingPayrollPO sets it.
    /// </summary>
    public int GetStartingPayrollPO(int Fund)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetStartingPayrollPO(Fund);
        }
    }

    /// <summary>
    /// Stores PONum as the starting payroll PO number for the fund.
    /// </summary>
    public void SaveStartingPayrollPO(int fund, int PONum)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            dal.SaveStartingPayrollPO(fund, PONum);
        }
    }

    /// <summary>
    /// Returns selection-group names, including the all-options entries, as the DAL builds them.
    /// </summary>
    public IEnumerable<string> GetSelectionGroupListWithAllOptions()
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetSelectionGroupListWithAllOptions();
        }
    }

    /// <summary>
    /// Condensed defaults to false and is passed through unchanged. How it shapes the rows is
    /// decided by the DAL.
    /// </summary>
    public DataTable GetAllPOActivityPayroll(int PONum, int Fund, int FiscalYear, bool Condensed = false)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetAllPOActivityPayroll(PONum, Fund, FiscalYear, Condensed);
        }
    }

    /// <summary>
    /// Same activity query as above, narrowed to one employee on a blanket PO.
    /// </summary>
    public DataTable GetAllPOActivityPayrollBlanketPOEmployeeSpecific(int PONum, int Fund, int FiscalYear, int EmpID, bool Condensed = false)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetAllPOActivityPayrollBlanketPOEmployeeSpecific(PONum, Fund, FiscalYear, EmpID, Condensed);
        }
    }

    /// <summary>
    /// Blanket-PO activity for the PO, fund and fiscal year, with no condensed option.
    /// </summary>
    public DataTable GetAllPOActivityPayrollBlanket(int PONum, int Fund, int FiscalYear)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetAllPOActivityPayrollBlanket(PONum, Fund, FiscalYear);
        }
    }

    /// <summary>
    /// Returns SSNs for the payroll group key.
    /// </summary>
    public DataTable GetListSSNPayrollGroup(int PRGP_AUTOINC_KEY)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetListSSNPayrollGroup(PRGP_AUTOINC_KEY);
        }
    }

    /// <summary>
    /// Returns the last-four SSN form for the same payroll group key.
    /// </summary>
    public DataTable GetListSSNPayrollGroupLastFour(int PRGP_AUTOINC_KEY)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetListSSNPayrollGroupLastFour(PRGP_AUTOINC_KEY);
        }
    }

    /// <summary>
    /// ShowUsed is an int flag and Type a string; both are passed as given.
    /// </summary>
    public DataTable GetNextAvailablePayrollPurchaseOrders(int year, int EmployeeKey, int PayrollGroup, int Fund, int ShowUsed, string Type)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetNextAvailablePayrollPurchaseOrders(year, EmployeeKey, PayrollGroup, Fund, ShowUsed, Type);
        }
    }

    /// <summary>
    /// Returns the next available blanket POs for the year and fund.
    /// </summary>
    public DataTable GetNextAvailablePayrollBlanketPurchaseOrders(int year, int Fund)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetNextAvailablePayrollBlanketPurchaseOrders(year, Fund);
        }
    }

    /// <summary>
    /// Reads the general-ledger key range for FiscalYear first and hands it to the blanket query as
    /// bounds. A lookups DAL is opened and closed before the payroll DAL starts.
    /// </summary>
    public DataTable GetBlanketEditInformation(int PONum, int Fund, int FiscalYear)
    {
        int max = 0;
        int min = 0;
        using (GeneralLookupsDAL dal = new GeneralLookupsDAL(Logger, DataAccess))
        {
            max = dal.GetMaxGeneralLedgerKey(FiscalYear);
            min = dal.GetMinGeneralLedgerKey(FiscalYear);
        }

        using (PayrollDAL dal2 = new PayrollDAL(Logger, DataAccess))
        {
            return dal2.GetBlanketEditInformation(PONum, Fund, FiscalYear, min, max);
        }
    }

    /// <summary>
    /// Passes Fund and PayrollGroup before EmployeeKey, in the DAL's order rather than this
    /// method's.
    /// </summary>
    public DataTable GetAvailablePayrollBlankets(int year, int EmployeeKey, int Fund, int PayrollGroup)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetBlanketPurchaseOrders(year, Fund, PayrollGroup, EmployeeKey);
        }
    }

    /// <summary>
    /// Returns the POs linked to one payroll group key.
    /// </summary>
    public DataTable GetListPOPayrollGroup(int PRGP_AUTOINC_KEY)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetListPOPayrollGroup(PRGP_AUTOINC_KEY);
        }
    }

    /// <summary>
    /// Returns POs for the year from the DAL's own source.
    /// </summary>
    public DataTable GetListPOByYear(int Year)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetListPOByYear(Year);
        }
    }

    /// <summary>
    /// Year and fund query against the purchasing tables.
    /// </summary>
    public DataTable GetListPOByYearPurcTables(int Year, int Fund)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetListPOByYearPurcTables(Year, Fund);
        }
    }

    /// <summary>
    /// Returns the payroll groups defined for the year.
    /// </summary>
    public IEnumerable<PayrollGroupModel> GetPayrollGroupsByYear(int year)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetPayrollGroupsByYear(year);
        }
    }

    /// <summary>
    /// Returns fiscal-year models from the DAL.
    /// </summary>
    public IEnumerable<Pyrl_Fisyr_Model> GetPayrollFisyrModel()
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetPayrollFisyrModel();
        }
    }

    /// <summary>
    /// Returns the DAL's complete fiscal-year list, as opposed to the method above.
    /// </summary>
    public IEnumerable<Pyrl_Fisyr_Model> GetAllPayrollFisyrModel()
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetAllPayrollFisyrModel();
        }
    }

    /// <summary>
    /// Returns the retirement code for the year and key as a string.
    /// </summary>
    public string GetEmployeeRetirementCodeByYear(int Year, int Key)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetEmployeeRetirementCodeByYear(Year, Key);
        }
    }

    /// <summary>
    /// Returns detail-view rows for one employee in the year.
    /// </summary>
    public IEnumerable<PayrollDetailViewModel> GetPayrollDetailView(int year, int selEmp)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetPayrollDetailView(year, selEmp);
        }
    }

    /// <summary>
    /// Returns detail-edit lines for one pay line. UpdateDetailEdit writes a list of the same model
    /// back.
    /// </summary>
    public IEnumerable<PayrollDetailEditModel> GetPayrollDetailEdit(int pratKey)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetPayrollDetailEdit(pratKey);
        }
    }

    /// <summary>
    /// Looks up employees by group key only. The DAL method's name is used exactly as it stands.
    /// </summary>
    public IEnumerable<PayrollEmployeeModel> GetPayrollEmployeesByGroup(int groupKey)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetPayrolllEmployeeListByGroup(groupKey);
        }
    }

    /// <summary>
    /// Filters employees by both year and payroll group.
    /// </summary>
    public IEnumerable<PayrollEmployeeModel> GetPayrollEmployeesByYear(int year, int PRGRP)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetPayrolllEmployeeListByYear(year, PRGRP);
        }
    }

    /// <summary>
    /// Refreshes an existing employee model for the year and group. The DAL's returned model is
    /// what callers should use afterwards.
    /// </summary>
    public PayrollEmployeeModel RefreshPayrollEmployeeInfo(PayrollEmployeeModel employee, int year, int PRGRP)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.RefreshPayrollEmployeeInfo(employee, year, PRGRP);
        }
    }

    /// <summary>
    /// This overload builds the employee from year and vendor id instead of from an existing model.
    /// </summary>
    public PayrollEmployeeModel RefreshPayrollEmployeeInfo(int year, int VendID)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.RefreshPayrollEmployeeInfo(year, VendID);
        }
    }

    /// <summary>
    /// Four overloads share this name and differ only in their filter parameters; this one filters
    /// by year alone.
    /// </summary>
    public IEnumerable<PayrollEmployeeModel> GetPayrolllEmployeeListByYearNoZero(int year)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetPayrolllEmployeeListByYearNoZero(year);
        }
    }


    /// <summary>
    /// Adds a payroll group and a times-paid count to the year filter.
    /// </summary>
    public IEnumerable<PayrollEmployeeModel> GetPayrolllEmployeeListByYearNoZero(int year, int PRGRP, int TimesPaid)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetPayrolllEmployeeListByYearNoZero(year, PRGRP, TimesPaid);
        }
    }

    /// <summary>
    /// Year and payroll group only.
    /// </summary>
    public IEnumerable<PayrollEmployeeModel> GetPayrolllEmployeeListByYearNoZero(int year, int PayrollGroup)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetPayrolllEmployeeListByYearNoZero(year, PayrollGroup);
        }
    }

    /// <summary>
    /// Year plus an explicit array of employee keys.
    /// </summary>
    public IEnumerable<PayrollEmployeeModel> GetPayrolllEmployeeListByYearNoZero(int year, int[] keys)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetPayrolllEmployeeListByYearNoZero(year, keys);
        }
    }

    /// <summary>
    /// Passes EICKey and EIN along with the totals and payee. The DAL returns the totals object to
    /// use.
    /// </summary>
    public PayrollMaintTotals GetEmployeeTotals(PayrollMaintTotals totals, PayrollPayeeModel payee, int EICKey, int EIN)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetEmployeeTotals(totals, payee, EICKey, EIN);
        }
    }

    /// <summary>
    /// Calls ToList inside the using block, so the EIN sequence is fully read before the DAL is
    /// disposed.
    /// </summary>
    public List<int> GetUsedEINs(PayrollMaintTotals totals, PayrollPayeeModel payee)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetUsedEINs(totals, payee).ToList();
        }
    }

    /// <summary>
    /// DateFilter is a string passed unchanged to the DAL.
    /// </summary>
    public DataTable GetPayrollMaintenanceHistory(int FiscalYear, string DateFilter)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetPayrollMaintenanceHistory(FiscalYear, DateFilter);
        }
    }

    /// <summary>
    /// Returns vendors for the quick-entry type, including archived ones when Archived is true.
    /// </summary>
    public DataTable GetPayrollQuickEntryVendors(string QuickEntryType, bool Archived)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetPayrollQuickEntryVendors(QuickEntryType, Archived);
        }
    }

    /// <summary>
    /// All eight filter values reach the DAL as given. Hide0Enc and SelectionGroup narrow the
    /// employee list there.
    /// </summary>
    public DataTable GetPayrollQuickEntryEmployees(PayrollQuickEntryType QuickEntryType, PayrollPayeeModel payee, PayrollYearListModel year, PayrollGroupModel group, int archiveFilter, int certFilter, bool Hide0Enc, string SelectionGroup)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetPayrollQuickEntryEmployees(QuickEntryType, payee, year, group, archiveFilter, certFilter, Hide0Enc, SelectionGroup);
        }
    }

    /// <summary>
    /// Returns the employees that can be added for the quick-entry type, payee, year and group.
    /// </summary>
    public DataTable GetPayrollQuickEntryAddEmployeeList(PayrollQuickEntryType QuickEntryType, PayrollPayeeModel payee, PayrollYearListModel year, PayrollGroupModel group)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetPayrollQuickEntryAddEmployeeList(QuickEntryType, payee, year, group);
        }
    }

    /// <summary>
    /// Builds the payee list for payroll maintenance. Four synthetic salary rows come first, taken
    /// from the first regular gross payee. They are followed by the DAL rows, minus the first row
    /// and minus rows with an empty comment.
    /// </summary>
    public IEnumerable<PayrollPayeeModel> GetListPayrollPayeeModelPayrollMaintenance()
    {
        List<PayrollPayeeModel> listPayrollPayeeModel = new List<PayrollPayeeModel>();
        List<PayrollPayeeModel> newListPayrollPayeeModel = new List<PayrollPayeeModel>();

        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
            listPayrollPayeeModel = dal.GetListPayrollPayeeModel().ToList();

        try
        {
            foreach (PayrollPayeeModel model in listPayrollPayeeModel)
            {

                // Uses only the first payee with ledger code 110 and a temp flag of 0; the break
                // below ends the scan after it.
                if ((model.PAYE_genled_code == 110) && (model.PAYE_temp_YN == 0))
                {
                    // x runs from 1 to 4, giving exactly four synthetic entries in the order TAX,
                    // FICA, MED, GROSS.
                    for (int x = 1; x < 5; x++)
                    {
                        PayrollPayeeModel NewPayrollPayeeModel = new PayrollPayeeModel();

                        switch (x)
                        {
                            case 1:
                                NewPayrollPayeeModel.Paye_comment = "TAXABLE SALARY";
                                NewPayrollPayeeModel.PAYE_dr_or_cr = "TAX";
                                break;
                            case 2:
                                NewPayrollPayeeModel.Paye_comment = "FICA SALARY";
                                NewPayrollPayeeModel.PAYE_dr_or_cr = "FICA";
                                break;
                            case 3:
                                NewPayrollPayeeModel.Paye_comment = "MEDICARE SALARY";
                                NewPayrollPayeeModel.PAYE_dr_or_cr = "MED";
                                break;
                            case 4:
                                NewPayrollPayeeModel.Paye_comment = "GROSS SALARY";
                                NewPayrollPayeeModel.PAYE_dr_or_cr = "GROSS";
                                break;
                            default: break;
                        }

                        // Each synthetic entry copies the source payee's key and ledger code and
                        // is marked "C"; other fields stay at their defaults.
                        NewPayrollPayeeModel.PAYE_fisyr_or_calyr = "C";
                        NewPayrollPayeeModel.PAYE_genled_code = model.PAYE_genled_code;
                        NewPayrollPayeeModel.PAYE_autoinc_key = model.PAYE_autoinc_key;
                        newListPayrollPayeeModel.Add(NewPayrollPayeeModel);
                    }
                    // Ends the outer loop, so later 110 payees add no further synthetic rows. If
                    // no payee matches, no synthetic rows are added.
                    break;
                }
            }

            // Counts rows so the first DAL row can be dropped. It is dropped whether or not it was
            // the 110 payee used above.
            int count = 0;

            foreach (PayrollPayeeModel model in listPayrollPayeeModel)
            {
                count++;

                if (count == 1)
                    continue;

                //if there was no description, we don't want it to show up
                if (model.Paye_comment == "")
                    continue;

                // Only an empty-string comment is skipped. A null comment is not equal to "" and
                // is kept.
                newListPayrollPayeeModel.Add(model);
            }
        }
        catch (Exception e)
        {
            throw e;
        }

        // Synthetic rows come first, then the remaining DAL rows in their original order.
        return newListPayrollPayeeModel;
    }

    /// <summary>
    /// Returns the DAL's fringe verdict for the amount on this employee, year, type, payee and pay
    /// line.
    /// </summary>
    public bool FringeCheckPayrollQuickEntry(PayrollEmployeeModel employee, PayrollYearListModel year, PayrollQuickEntryType type, PayrollPayeeModel payee, decimal Amount, int PratKey)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.FringeCheckPayrollQuickEntry(employee, year, type, payee, Amount, PratKey);
        }
    }

    /// <summary>
    /// Returns one payee model by key.
    /// </summary>
    public PayrollPayeeModel GetSinglePayrollPayeeModel(int Key)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetSinglePayrollPayeeModel(Key);
        }
    }

    /// <summary>
    /// Returns pay lines in the group that are not yet encumbered.
    /// </summary>
    public IEnumerable<PayrollEncumberModel> GetUnencumberedItems(int PRGRP)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetUnencumberedItems(PRGRP);
        }
    }

    /// <summary>
    /// Returns the already-encumbered counterpart of the method above.
    /// </summary>
    public IEnumerable<PayrollEncumberModel> GetEncumberedItems(int PRGRP)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetEncumberedItems(PRGRP);
        }
    }

    /// <summary>
    /// Hourly, no-income variant of the unencumbered list.
    /// </summary>
    public IEnumerable<PayrollEncumberModel> GetUnencumberedItemsHourlyNoIncome(int PRGRP)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetUnencumberedItemsHourlyNoIncome(PRGRP);
        }
    }

    /// <summary>
    /// Returns the account code for the payee and salary line code in Fisyr. The proof list stores
    /// it as RolledCode, and EncumberPayroll strips its hyphens to find or create the account.
    /// </summary>
    public string GetRolledCode(int Fisyr, int PayeeKey, string UnformattedSalaryLineCode)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetRolledCode(Fisyr, PayeeKey, UnformattedSalaryLineCode);
        }
    }

    /// <summary>
    /// Looks up a PO detail line by PO, account and description. ExecuteChangeOrders treats 0 as
    /// "no line yet".
    /// </summary>
    public int GetPODetailKey(int POKey, int AcctKey, string Description)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetPODetailKey(POKey, AcctKey, Description);
        }
    }

    /// <summary>
    /// Returns the DAL's flag for the spread check.
    /// </summary>
    public bool CheckPrimDimSpread()
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.CheckPrimDimSpread();
        }
    }

    /// <summary>
    /// Hourly, no-income variant of the encumbered list.
    /// </summary>
    public IEnumerable<PayrollEncumberModel> GetEncumberedItemsHourlyNoIncome(int PRGRP)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetEncumberedItemsHourlyNoIncome(PRGRP);
        }
    }

    /// <summary>
    /// Returns all pay lines for the employee in the year and group.
    /// </summary>
    public IEnumerable<PayrollLineModel> GetEmployeePayrollLines(int year, int payrollGroupKey, int EmployeeKey)
    {

        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetEmployeePayrollLines(year, payrollGroupKey, EmployeeKey);
        }
    }

    /// <summary>
    /// Passes payrollGroupKey before EmployeeKey, in a different order from this method's own
    /// parameters.
    /// </summary>
    public PayrollLineModel GetEmployeePayrollLine(int year, int EmployeeKey, int payrollGroupKey, int PratKey)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetEmployeePayrollLine(year, payrollGroupKey, EmployeeKey, PratKey);
        }
    }

    /// <summary>
    /// Returns the DAL's result for deleting one quick-entry item on the given pay line.
    /// </summary>
    public bool DeleteDetailEditItemQuickEntry(PayrollQuickEntryType QuickEntryType, PayrollPayeeModel payee, PayrollYearListModel year, PayrollGroupModel group, PayrollEmployeeModel employee, int Prat_Autoinc_key, decimal Amount)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.DeleteDetailEditItemQuickEntry(QuickEntryType, payee, year, group, employee, Prat_Autoinc_key, Amount);
        }
    }

    /// <summary>
    /// Runs the DAL fill for one fiscal year.
    /// </summary>
    public void FillPrim_Dim_RulesTransaction(int FiscalYear)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            dal.FillPrim_Dim_RulesTransaction(FiscalYear);
        }
    }

    /// <summary>
    /// Failures are written to the console and the log, then rethrown with their original stack so
    /// the caller still sees them.
    /// </summary>
    public void ExecutePayrollMaintenanceAdjustment(PayrollMaintTotals totals, PayrollPayeeModel payee, decimal Amount, string EIN)
    {
        try
        {
            using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
            {
                dal.ExecutePayrollMaintenanceAdjustment(totals, payee, Amount, EIN);
            }
        }
        catch (Exception e)
        {
            Console.WriteLine(e.Message);
            Logger.Error(e.Message);
            throw;
        }
    }

    /// <summary>
    /// Writes the Tax1094CInfo values for the tax year through the DAL's employer-info update.
    /// </summary>
    public void Update1094Info(Tax1094CInfo values, int TaxYear)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            dal.Update1094EmployerInfo(values, TaxYear);
        }
    }

    /// <summary>
    /// Posts each change order as up to six ledger entries: reverse the current expenditure, keep
    /// any remainder, release the encumbrance, post the new expenditure, and encumber the new
    /// account. PO detail totals are adjusted or created along the way. Example: current 100 and
    /// new 40 give -100, +60, -40 release, +40 expense and +40 encumbrance.
    /// </summary>
    public void ExecuteChangeOrders(int FiscalYear, int Fund, List<PayrollPOChangeOrdersModel> ChangeOrders)
    {
        try
        {
            // One DAL serves every order in the list.
            using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
            {
                foreach (PayrollPOChangeOrdersModel order in ChangeOrders)
                {
                    // Both detail keys are found by PO, account and description. A 0 means no
                    // detail line exists yet, and one is created further down.
                    order.CurrentPODetailKey = dal.GetPODetailKey(order.POKey, order.actr_autoinc_key, order.Description);
                    order.NewPODetailKey = dal.GetPODetailKey(order.POKey, order.NewAccountKey, order.Description);

                    // A current date later than now moves the posting date forward to it, so no
                    // entry here is dated before a future-dated original. Otherwise NewDate keeps
                    // the caller's value.
                    if (order.CurrentDate > DateTime.Now)
                        order.NewDate = order.CurrentDate;

                    // Both amounts are text on the model. Non-numeric text throws and ends the
                    // whole batch in the catch below; orders posted earlier stay posted.
                    decimal NewAmount = decimal.Parse(order.NewAmount);
                    decimal CurrentAmount = decimal.Parse(order.CurrentAmount);

                    // Creates a fresh GeneralLedgerBLL per order. Each entry below is loaded
                    // afresh from the original ledger row by gltr key, then date, amount and audit
                    // fields are overridden.
                    using (GeneralLedgerBLL ledgerBLL = new GeneralLedgerBLL(Logger, DataAccess))
                    {
                        //reverse the current expenditure
                        GeneralLedgerModel Reversal = ledgerBLL.FillGLSingle(order.gltr_autoinc_key);
                        Reversal.GLTR_date = order.NewDate.ToString("yyyy-MM-dd 00:00:00");
                        // Posts the negative of the full current amount on the original account.
                        Reversal.GLTR_net_amount = CurrentAmount * -1;
                        Reversal.GLTR_Last_User = GlobalVars.UserName;
                        Reversal.GLTR_remark1 = ".Net Change Order";
                        Reversal.GLTR_TimeDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.FFF");
                        ledgerBLL.AddGeneralLedgerEntry(Reversal);

                        //keep what is left on the current account
                        if (CurrentAmount - NewAmount != 0)
                        {
                            // Written only when part of the amount stays behind. With current 100
                            // and new 40 this posts +60, so the original account nets -40.
                            GeneralLedgerModel Remainder = ledgerBLL.FillGLSingle(order.gltr_autoinc_key);
                            Remainder.GLTR_date = order.NewDate.ToString("yyyy-MM-dd 00:00:00");
                            Remainder.GLTR_net_amount = CurrentAmount - NewAmount;
                            Remainder.GLTR_Last_User = GlobalVars.UserName;
                            Remainder.GLTR_remark1 = ".Net Change Order";
                            Remainder.GLTR_TimeDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.FFF");
                            ledgerBLL.AddGeneralLedgerEntry(Remainder);
                        }

                        // An existing current-account detail line has its total reduced by
                        // NewAmount. Otherwise a new open detail line is created, with the
                        // remainder as its total and sequence 20.
                        if (order.CurrentPODetailKey != 0)
                            dal.AddToPurcDetlTotalEncumbered(order.CurrentPODetailKey, NewAmount * -1);
                        else
                        {
                            PurchaseOrderModel CurrentDetail = new PurchaseOrderModel();
                            CurrentDetail.APPO_autoinc_key = order.POKey;
                            CurrentDetail.PODT_status = "O";
                            CurrentDetail.PODT_descr = order.Description;
                            CurrentDetail.PODT_totalp = CurrentAmount - NewAmount;
                            CurrentDetail.PODT_unitp = 0.00m;
                            CurrentDetail.PODT_qty = 0;
                            CurrentDetail.PODT_sequence = 20;
                            CurrentDetail.EMPL_AUTOINC_KEY = 0;
                            CurrentDetail.PRAT_AUTOINC_KEY = 0;
                            CurrentDetail.PAYE_AUTOINC_KEY = order.paye_autoinc_key;
                            CurrentDetail.PRDT_AUTOINC_KEY = 0;
                            CurrentDetail.PODT_acct_key = order.actr_autoinc_key;

                            // A separate purchase-order DAL adds the line and returns its key,
                            // which replaces the 0 on the order for the release entry below.
                            using (PurchaseOrdersDAL poDal = new PurchaseOrdersDAL(Logger, DataAccess))
                                order.CurrentPODetailKey = poDal.AddPOItem(CurrentDetail);
                        }

                        //release the encumbrance on the current account
                        GeneralLedgerModel DrEnc = ledgerBLL.FillGLSingle(order.gltr_autoinc_key);
                        // The release entry uses code 7, type N and amount -NewAmount, tied to the
                        // current detail line. Warrant, direct-deposit and check-detail fields are
                        // cleared, and the employee's vendor id is set.
                        DrEnc.GLTR_date = order.NewDate.ToString("yyyy-MM-dd 00:00:00");
                        DrEnc.GLTR_net_amount = NewAmount * -1;
                        DrEnc.GLTR_code = 7;
                        DrEnc.GLTR_TYPE = 'N';
                        DrEnc.GLTR_warnum = 0;
                        DrEnc.GLTR_dirdep_YN = 0;
                        DrEnc.GLTR_Last_User = GlobalVars.UserName;
                        DrEnc.GLTR_remark1 = ".Net Change Order";
                        DrEnc.PODT_Autoinc_Key = order.CurrentPODetailKey;
                        DrEnc.GLTR_TimeDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.FFF");
                        DrEnc.CKDT_Autoinc_Key = 0;
                        DrEnc.Vend_ID_num = order.Employee_Vend_id_num;
                        ledgerBLL.AddGeneralLedgerEntry(DrEnc);

                        //expenditure on the new account
                        GeneralLedgerModel NewEntry = ledgerBLL.FillGLSingle(order.gltr_autoinc_key);
                        // Posts NewAmount as the expenditure on the new account, the counterpart
                        // of the part moved off the current account.
                        NewEntry.GLTR_date = order.NewDate.ToString("yyyy-MM-dd 00:00:00");
                        NewEntry.GLTR_net_amount = NewAmount;
                        NewEntry.GLTR_acct_key = order.NewAccountKey;
                        NewEntry.GLTR_Last_User = GlobalVars.UserName;
                        NewEntry.GLTR_remark1 = ".Net Change Order";
                        NewEntry.GLTR_TimeDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.FFF");
                        ledgerBLL.AddGeneralLedgerEntry(NewEntry);

                        // Handles the new account's detail the same way: add NewAmount to an
                        // existing line, or create one whose total is NewAmount.
                        if (order.NewPODetailKey != 0)
                            dal.AddToPurcDetlTotalEncumbered(order.NewPODetailKey, NewAmount);
                        else
                        {
                            PurchaseOrderModel NewDetail = new PurchaseOrderModel();
                            NewDetail.APPO_autoinc_key = order.POKey;
                            NewDetail.PODT_status = "O";
                            NewDetail.PODT_descr = order.Description;
                            NewDetail.PODT_totalp = NewAmount;
                            NewDetail.PODT_unitp = 0.00m;
                            NewDetail.PODT_qty = 0;
                            NewDetail.PODT_sequence = 20;
                            NewDetail.EMPL_AUTOINC_KEY = 0;
                            NewDetail.PRAT_AUTOINC_KEY = 0;
                            NewDetail.PAYE_AUTOINC_KEY = order.paye_autoinc_key;
                            NewDetail.PRDT_AUTOINC_KEY = 0;
                            NewDetail.PODT_acct_key = order.NewAccountKey;

                            using (PurchaseOrdersDAL poDal = new PurchaseOrdersDAL(Logger, DataAccess))
                                order.NewPODetailKey = poDal.AddPOItem(NewDetail);
                        }

                        //encumber the new account
                        GeneralLedgerModel CrEnc = ledgerBLL.FillGLSingle(order.gltr_autoinc_key);
                        // The encumbrance on the new account uses code 2 and +NewAmount, tied to
                        // the new detail line and set up like the release entry.
                        CrEnc.GLTR_date = order.NewDate.ToString("yyyy-MM-dd 00:00:00");
                        CrEnc.GLTR_net_amount = NewAmount;
                        CrEnc.GLTR_code = 2;
                        CrEnc.GLTR_TYPE = 'N';
                        CrEnc.GLTR_acct_key = order.NewAccountKey;
                        CrEnc.GLTR_warnum = 0;
                        CrEnc.GLTR_dirdep_YN = 0;
                        CrEnc.GLTR_Last_User = GlobalVars.UserName;
                        CrEnc.GLTR_remark1 = ".Net Change Order";
                        CrEnc.GLTR_TimeDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.FFF");
                        CrEnc.PODT_Autoinc_Key = order.NewPODetailKey;
                        CrEnc.CKDT_Autoinc_Key = 0;
                        CrEnc.Vend_ID_num = order.Employee_Vend_id_num;
                        ledgerBLL.AddGeneralLedgerEntry(CrEnc);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // Any failure is shown in a message box and not rethrown, so the caller returns
            // normally.
            System.Windows.Forms.MessageBox.Show(ex.Message);
        }
    }

    /// <summary>
    /// Closes each distinct PO, employee, fund and line-type combination found in the encumbrance
    /// rows, using the fiscal year of the last row read.
    /// </summary>
    public void ClosePayrollPOs(DataTable encumberRS)
    {
        List<ClosePayrollPOModel> CloseList = new List<ClosePayrollPOModel>();
        // Stays 0 when the table has no rows, in which case nothing is closed.
        int FiscalYear = 0;

        try
        {
            using (new AccountsBLL(Logger, DataAccess))
            {
                foreach (DataRow row in encumberRS.Rows)
                {
                    // Overwritten on every row, so every close below uses the last row's year.
                    FiscalYear = int.Parse(row["FiscalYear"].ToString());

                    // Rows whose encumbrance number is "0" have no PO and are not closed.
                    if (row["praT_encnum"].ToString() != "0")
                    {
                        ClosePayrollPOModel closePO = new ClosePayrollPOModel();
                        closePO.PONumber = int.Parse(row["praT_encnum"].ToString());
                        closePO.EmployeeKey = int.Parse(row["empl_autoinc_key"].ToString());
                        closePO.LineType = row["LineType"].ToString();
                        closePO.Fund = int.Parse(row["SalaryLineFund"].ToString());

                        // Both this Contains and the Distinct below compare entries using
                        // ClosePayrollPOModel's own equality.
                        if (!CloseList.Contains(closePO))
                            CloseList.Add(closePO);
                    }
                }
            }

            foreach (ClosePayrollPOModel closePO in CloseList.Distinct())
            {
                using (PayrollBLL payrollBLL = new PayrollBLL(Logger, DataAccess))
                {
                    // Each close gets a fresh PayrollBLL and DAL, with PratKey 0 and NoTrans
                    // false.
                    payrollBLL.ClosePayrollPONoProofList(closePO.PONumber, closePO.EmployeeKey, closePO.Fund, FiscalYear, closePO.LineType, 0, false);
                }
            }
        }
        catch (Exception ex)
        {
            // The first error stops the remaining closes; it is shown in a message box and not
            // rethrown.
            System.Windows.Forms.MessageBox.Show(ex.Message);
        }
    }

    /// <summary>
    /// Builds one encumbrance record per district-owed proof-list row, creating any missing spread
    /// account first. All records are then written in a single SQL transaction that rolls back on
    /// failure. POdate and the last row's fiscal year go to the write.
    /// </summary>
    public void EncumberPayroll(DataTable encumberRS, DateTime POdate, bool ClosePOs)
    {
        List<PayrollEncumberModelToSQLType> EncumberList = new List<PayrollEncumberModelToSQLType>();
        // With no rows this stays 0, and an empty record list is still sent to the DAL inside a
        // transaction.
        int FiscalYear = 0;

        try
        {
            using (AccountsBLL accountsBLL = new AccountsBLL(Logger, DataAccess))
            {
                foreach (DataRow row in encumberRS.Rows)
                {
                    PayrollEncumberModelToSQLType item = new PayrollEncumberModelToSQLType();
                    // Strips hyphens from the rolled code; the same text is used both to look up
                    // and to create the account.
                    string Account = row["rolledCode"].ToString().Replace("-", "");
                    int Year = int.Parse(row["FiscalYear"].ToString());
                    FiscalYear = Year;

                    //create the spread account when it doesn't exist yet
                    if (accountsBLL.GetAccountId(Year, Account) == 0)
                    {
                        // An id of 0 means the account is missing. A new expense account is added
                        // ("E", not archived, zero estimated revenue, current system id) before
                        // the key is read again.
                        AccountsModel newAccount = new AccountsModel();
                        newAccount.SYSI_id_num = GlobalVars.SysIdNum;
                        newAccount.FiscalYear = Year;
                        newAccount.Account = Account;
                        newAccount.ACTR_type = "E";
                        newAccount.Archived = false;
                        // The description is looked up by the account's Dmv5_Number, parsed with
                        // int.Parse, which throws if the value is not numeric.
                        newAccount.Description = accountsBLL.GetObjectdescription(Year, int.Parse(newAccount.Dmv5_Number));
                        newAccount.ACTR_est_rev_amt = 0.00m;
                        newAccount.ACTR_last_user = ".Net";
                        accountsBLL.AddAccount(newAccount);
                    }

                    // Writes the key back into the row, so the caller's table shows the resolved
                    // account after this runs.
                    row["accountKey"] = accountsBLL.GetAccountId(Year, Account);

                    // -1 stops the method before any records are built or the transaction is
                    // opened.
                    if (int.Parse(row["accountKey"].ToString()) == -1)
                    {
                        System.Windows.Forms.MessageBox.Show("An issue occurred creating/retrieving the correct account to use for code spread, please contact CYBELIO. This process has been stopped and reverted before any records changed.");
                        return;
                    }

                    // These columns are the ones DoCalcsEncumberProofListNew fills. A blank
                    // numeric value throws on parse and ends in the message box below.
                    item.POExists = int.Parse(row["POExists"].ToString());
                    item.AmountLeft = decimal.Parse(row["amountLeft"].ToString());
                    item.POLineTotal = decimal.Parse(row["POLineTotal"].ToString());

                    // An empty totalAmount is set to 0 in the row itself, so the parse below
                    // succeeds.
                    if (row["totalAmount"].ToString() == "")
                        row["totalAmount"] = 0;

                    // A zero total falls back to amountLeft times pay periods, with a blank
                    // amountLeft read as 0.00. Example: total 0, amountLeft 150.00 and 12 periods
                    // give 1800.00. A non-zero total is used as is.
                    item.TotalAmount = decimal.Parse(row["totalAmount"].ToString()) == 0
                        ? decimal.Parse(row["amountLeft"].ToString().Trim() == "" ? "0.00" : row["amountLeft"].ToString()) * decimal.Parse(row["Prat_PayPeriods"].ToString())
                        : decimal.Parse(row["totalAmount"].ToString());
                    item.PODescription = row["PODescr"].ToString();
                    item.Fund = int.Parse(row["SalaryLineFund"].ToString());
                    item.AccountKey = int.Parse(row["accountKey"].ToString());
                    item.EmployeeKey = int.Parse(row["empl_autoinc_key"].ToString());
                    item.PratKey = int.Parse(row["prat_autoinc_key"].ToString());
                    item.PayeeKey = int.Parse(row["Paye_autoinc_key"].ToString());
                    item.VendorKey = int.Parse(row["vend_id_num"].ToString());
                    item.PODTKey = int.Parse(row["PODTKey"].ToString());
                    item.LineType = row["LineType"].ToString();

                    //employee owed amounts are not encumbered
                    if (row["ExpType"].ToString() != "Employee")
                        EncumberList.Add(item);
                }
            }

            // Each item becomes an SqlDataRecord, the row form used for a table-valued parameter.
            List<SqlDataRecord> records = new List<SqlDataRecord>();
            foreach (PayrollEncumberModelToSQLType item in EncumberList)
                records.Add(item.ToSqlDataRecord());

            using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
            {
                // Called before the connection and transaction are opened; its effect is up to the
                // DAL.
                dal.AddPOEncumberStoredProcedure();

                // Opens its own connection from DataAccess.ConnectionString, so the transaction
                // covers exactly the EncumberPayrollPO call.
                using (SqlConnection cn = new SqlConnection(DataAccess.ConnectionString))
                {
                    cn.Open();
                    SqlTransaction trans = cn.BeginTransaction();

                    try
                    {
                        dal.EncumberPayrollPO(records, trans, cn, FiscalYear, POdate);
                        // Commits only after the DAL call returns. On any exception the
                        // transaction rolls back and the error is rethrown to the outer catch,
                        // which shows it.
                        trans.Commit();
                    }
                    catch (Exception)
                    {
                        trans.Rollback();
                        throw;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // Errors end here in a message box and are not rethrown.
            System.Windows.Forms.MessageBox.Show(ex.Message);
        }
    }

    /// <summary>
    /// Compares each grid row with the blanket's stored detail lines. For a match whose encumbered
    /// total changed, it posts a reversal of the old total and a new encumbrance for the grid
    /// total, then stores the new total.
    /// </summary>
    public void UpdateExistingBlanket(C1FlexGrid detail, int Year, int Fund, int PO)
    {
        // Null until the first grid row triggers the load.
        DataTable Info = null;
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            foreach (Row row in detail.Rows)
            {
                // Detail rows are loaded once, on the first grid row, and reused. An empty grid
                // never runs the query.
                if (Info == null)
                    Info = dal.GetBlanketDetailForChangeOrders(PO, Fund, Year);

                foreach (DataRow potran in Info.Rows)
                {
                    // Matches on account id, payee key and description compared as text, so any
                    // formatting difference in the grid prevents a match.
                    if (potran["actr_id_num"].ToString() == row["actr_id_num"].ToString()
                        && potran["paye_autoinc_key"].ToString() == row["paye_autoinc_key"].ToString()
                        && potran["podt_descr"].ToString() == row["description"].ToString())
                    {
                        // Equal totals are skipped. Example: grid 650 against stored 500 posts
                        // -500 with code 7 and +650 with code 2, then sets the detail total to
                        // 650.
                        if (decimal.Parse(potran["podt_totalp"].ToString()) != decimal.Parse(row["Encumbered"].ToString()))
                        {
                            // The existing ledger row's code is updated before the new pair of
                            // entries is posted.
                            dal.UpdateGeneralLedgerCode(int.Parse(potran["gltr_autoinc_key"].ToString()));

                            using (GeneralLedgerBLL ledgerBLL = new GeneralLedgerBLL(Logger, DataAccess))
                            {
                                GeneralLedgerModel DrEnc = new GeneralLedgerModel();
                                DrEnc.SYSI_ID_num = GlobalVars.SysIdNum;
                                DrEnc.GLTR_TYPE = 'N';
                                DrEnc.GLTR_code = 7;
                                // Both new entries reuse the stored ledger date, truncated to
                                // midnight.
                                DrEnc.GLTR_date = DateTime.Parse(potran["GLTR_DATE"].ToString()).ToString("yyyy-MM-dd 00:00:00");
                                DrEnc.GLTR_Encnum = decimal.Parse(PO.ToString());
                                DrEnc.GLTR_net_amount = decimal.Parse(potran["podt_totalp"].ToString()) * -1;
                                DrEnc.GLTR_gen_code = "PR";
                                DrEnc.Vend_ID_num = int.Parse(row["vend_id_num"].ToString());
                                DrEnc.GLTR_descr = potran["podt_descr"].ToString();
                                DrEnc.GLTR_acct_key = int.Parse(potran["gltr_acct_key"].ToString());
                                DrEnc.GLTR_fin_period = 0;
                                DrEnc.GLTR_fisyr = Year;
                                DrEnc.GLTR_fund = Fund.ToString();
                                // Falls back to "dbo" when no user name is set.
                                DrEnc.GLTR_Last_User = GlobalVars.UserName ?? "dbo";
                                DrEnc.PODT_Autoinc_Key = int.Parse(potran["podt_autoinc_key"].ToString());
                                DrEnc.GLTR_TimeDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                DrEnc.GLTR_visible_YN = -1;
                                DrEnc.paye_autoinc_key = int.Parse(potran["paye_autoinc_key"].ToString());
                                ledgerBLL.AddGeneralLedgerEntry(DrEnc);

                                GeneralLedgerModel CrEnc = new GeneralLedgerModel();
                                CrEnc.SYSI_ID_num = GlobalVars.SysIdNum;
                                CrEnc.GLTR_TYPE = 'N';
                                CrEnc.GLTR_code = 2;
                                CrEnc.GLTR_date = DateTime.Parse(potran["GLTR_DATE"].ToString()).ToString("yyyy-MM-dd 00:00:00");
                                CrEnc.GLTR_Encnum = decimal.Parse(PO.ToString());
                                // The new encumbrance is the grid's Encumbered value, not the
                                // difference from the old total.
                                CrEnc.GLTR_net_amount = decimal.Parse(row["Encumbered"].ToString());
                                CrEnc.GLTR_gen_code = "PR";
                                CrEnc.Vend_ID_num = int.Parse(row["vend_id_num"].ToString());
                                CrEnc.GLTR_descr = potran["podt_descr"].ToString();
                                CrEnc.GLTR_acct_key = int.Parse(potran["gltr_acct_key"].ToString());
                                CrEnc.GLTR_fin_period = 0;
                                CrEnc.GLTR_fisyr = Year;
                                CrEnc.GLTR_fund = Fund.ToString();
                                CrEnc.GLTR_Last_User = GlobalVars.UserName ?? "dbo";
                                CrEnc.PODT_Autoinc_Key = int.Parse(potran["podt_autoinc_key"].ToString());
                                CrEnc.GLTR_TimeDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                CrEnc.GLTR_visible_YN = -1;
                                CrEnc.paye_autoinc_key = int.Parse(potran["paye_autoinc_key"].ToString());
                                ledgerBLL.AddGeneralLedgerEntry(CrEnc);
                            }

                            // Replaces the stored detail total with the grid value rather than
                            // adjusting it.
                            dal.UpdatePurcDetlTotalEncumbered(int.Parse(potran["podt_autoinc_key"].ToString()), decimal.Parse(row["Encumbered"].ToString()));
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Creates the blanket PO header, then one detail line per grid data row. Each line that is
    /// stored also gets a code-2 encumbrance entry.
    /// </summary>
    public void InsertNewBlanketPO(PurchaseOrderModel PO, C1FlexGrid Detail)
    {
        // Key returned by the header insert; the detail lines attach to it.
        int POKey = 0;
        int Counter = 1;

        try
        {
            using (PurchaseOrdersDAL dal = new PurchaseOrdersDAL(Logger, DataAccess))
            {
                POKey = dal.InsertPurchaseOrderNoDetail(PO);

                // A header key of 0 or less means no lines are added, and no message is shown.
                if (POKey > 0)
                {
                    foreach (Row row in Detail.Rows)
                    {
                        PurchaseOrderModel NextPO = PO;
                        int DetailKey = 0;
                        // Grid row 0 is the header row and is skipped.
                        if (row.Index == 0)
                            continue;

                        PO.APPO_autoinc_key = POKey;
                        PO.PODT_status = "O";
                        // Grid columns used: 0 description, 1 total, 3 account key, 5 payee key. A
                        // non-numeric total or key throws and stops the save at that row, with
                        // earlier lines already stored.
                        PO.PODT_descr = Detail.GetData(row.Index, 0).ToString();
                        PO.PODT_totalp = decimal.Parse(Detail.GetData(row.Index, 1).ToString());
                        PO.PODT_unitp = 0.00m;
                        PO.PODT_qty = 0;
                        // Sequence numbers start at 1 and advance for every data row, including
                        // rows whose detail insert returned no key.
                        PO.PODT_sequence = Counter;
                        PO.EMPL_AUTOINC_KEY = 0;
                        PO.PRAT_AUTOINC_KEY = 0;
                        PO.PAYE_AUTOINC_KEY = int.Parse(Detail.GetData(row.Index, 5).ToString());
                        PO.PRDT_AUTOINC_KEY = 0;
                        PO.PODT_acct_key = int.Parse(Detail.GetData(row.Index, 3).ToString());

                        // Passes NextPO to AddPOItem after the fields above are set on PO.
                        DetailKey = dal.AddPOItem(NextPO);

                        // A ledger entry is written only when the detail line got a positive key,
                        // and the entry points to that key.
                        if (DetailKey > 0)
                        {
                            using (GeneralLedgerBLL ledgerBLL = new GeneralLedgerBLL(Logger, DataAccess))
                            {
                                GeneralLedgerModel ledgerEntryModel = new GeneralLedgerModel();
                                ledgerEntryModel.SYSI_ID_num = GlobalVars.SysIdNum;
                                ledgerEntryModel.GLTR_TYPE = 'N';
                                ledgerEntryModel.GLTR_code = 2;
                                // The entry takes the PO header's date, PO number, vendor, year,
                                // fund and last user, plus this line's total and account.
                                ledgerEntryModel.GLTR_date = PO.APPO_date.ToString("yyyy-MM-dd 00:00:00");
                                ledgerEntryModel.GLTR_Encnum = decimal.Parse(PO.APPO_encnum.ToString());
                                ledgerEntryModel.GLTR_net_amount = PO.PODT_totalp;
                                ledgerEntryModel.GLTR_gen_code = "PR";
                                ledgerEntryModel.Vend_ID_num = PO.VEND_id_num;
                                ledgerEntryModel.GLTR_descr = PO.PODT_descr;
                                ledgerEntryModel.GLTR_acct_key = PO.PODT_acct_key;
                                ledgerEntryModel.GLTR_fin_period = 0;
                                ledgerEntryModel.GLTR_fisyr = PO.APPO_fisyr;
                                ledgerEntryModel.GLTR_fund = PO.APPO_fund;
                                ledgerEntryModel.GLTR_Last_User = PO.APPO_last_user;
                                ledgerEntryModel.PODT_Autoinc_Key = DetailKey;
                                ledgerEntryModel.GLTR_TimeDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                ledgerEntryModel.GLTR_visible_YN = -1;
                                ledgerEntryModel.paye_autoinc_key = PO.PAYE_AUTOINC_KEY;
                                ledgerBLL.AddGeneralLedgerEntry(ledgerEntryModel);
                            }
                        }

                        Counter++;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // Errors are shown under the blanket PO title and not rethrown.
            System.Windows.Forms.MessageBox.Show($"An error occurred saving your blanket PO, please contact CYBELIO. \r\n \r\n Error: {ex.Message}", "Blanket Purchase Orders");
        }
    }

    /// <summary>
    /// Collects every line's payee key as a string and passes it with the lines and the four
    /// additional temporary amounts; the DAL saves them in one call.
    /// </summary>
    public void UpdateDetailEdit(IEnumerable<PayrollDetailEditModel> list, int pratkey, PayrollEmployeeModel employee, decimal AdditionalStateTemp, decimal AdditionalFedTemp, decimal AdditionalFicaTemp, decimal AdditionalMedicareTemp)
    {
        List<string> Records = new List<string>();
        foreach (var line in list)
        {
            Records.Add(line.Paye_autoinc_key.ToString());
        }
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            dal.SaveDetailEditLines(pratkey, list, employee, AdditionalStateTemp, AdditionalFedTemp, AdditionalFicaTemp, AdditionalMedicareTemp, Records);
        }
    }

    /// <summary>
    /// FringeCheck defaults to true and is handed to the DAL; the DAL's success flag is returned.
    /// </summary>
    public bool UpdateDetailEditSingleLine(PayrollDetailEditModel line, int pratkey, PayrollEmployeeModel employee, PayrollPayeeModel payee, PayrollQuickEntryType type, bool FringeCheck = true)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.SaveDetailEditLineSingle(pratkey, line, employee, payee, type, FringeCheck);
        }
    }

    /// <summary>
    /// Returns a DataTable from the DAL's close. ClosePayrollPONoProofList performs a close without
    /// returning rows.
    /// </summary>
    public DataTable ClosePayrollPurchaseOrder(int PONum, int EmplKey, int Fund, int FY, string SelType, int PratKey = 0)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.ClosePayrollPO(PONum, EmplKey, Fund, FY, SelType, PratKey);
        }
    }

    /// <summary>
    /// Runs the DAL's inactive update; it takes no parameters.
    /// </summary>
    public void UpdatePratInactive()
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            dal.UpdatePratInactive();
        }
    }

    /// <summary>
    /// Hourly negatives for the fiscal year; contract negatives use the separate method below.
    /// </summary>
    public void CleanupHourlyNegatives(int FiscalYear)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            dal.CleanupHourlyNegatives(FiscalYear);
        }
    }

    /// <summary>
    /// Contract counterpart of CleanupHourlyNegatives.
    /// </summary>
    public void CleanupContractNegatives(int FiscalYear)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            dal.CleanupContractNegatives(FiscalYear);
        }
    }

    /// <summary>
    /// Writes Amount as the W-2 health total for the tax year.
    /// </summary>
    public void UpdateW2HealthTotalsTaxYear(int TaxYear, decimal Amount)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            dal.UpdateW2HealthTotalsTaxYear(TaxYear, Amount);
        }
    }

    /// <summary>
    /// Marks the W-2 health totals for the tax year as bypassed.
    /// </summary>
    public void BypassW2HealthTotalsTaxYear(int TaxYear)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            dal.BypassW2HealthTotalsTaxYear(TaxYear);
        }
    }

    /// <summary>
    /// NoTrans is passed as given; ClosePayrollPOs uses false.
    /// </summary>
    public void ClosePayrollPONoProofList(int PONum, int EmplKey, int Fund, int FY, string SelType, int PratKey = 0, bool NoTrans = false)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            dal.ClosePayrollPONoProofList(PONum, EmplKey, Fund, FY, SelType, PratKey, NoTrans);
        }
    }

    /// <summary>
    /// Returns the POs to close for the fiscal year.
    /// </summary>
    public DataTable GetClosePOListForFiscalYear(int FiscalYear)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.GetClosePOListForFiscalYear(FiscalYear);
        }
    }

    /// <summary>
    /// FedTax22 and NoTrans are passed as given to the DAL's RecalcEmployee, whose result is
    /// returned.
    /// </summary>
    public bool RecalcPayrollPayees(int EmpKey, int PrGrp, int FY, int FedTax22, bool NoTrans = false)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.RecalcEmployee(EmpKey, PrGrp, FY, FedTax22, NoTrans);
        }
    }

    /// <summary>
    /// Returns the DAL's flag from syncing the blanket PO for the year and fund.
    /// </summary>
    public bool SyncBlanket(int PO, int FY, int Fund)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.SyncBlanket(PO, FY, Fund);
        }
    }

    /// <summary>
    /// Refuses with a message when the DAL finds activity tied to the line. Otherwise it deletes
    /// the line and returns an empty string.
    /// </summary>
    public string DeletePayrollLine(int PratKey, int EmployeeKey)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            if (dal.CheckForPayrollLineActivity(PratKey, EmployeeKey))
                return "Cannot Delete Pay line, records are tied to this line.";

            dal.DeletePayrollAuthLine(PratKey);
            return "";
        }
    }

    /// <summary>
    /// Runs the same activity check without deleting, so a message can be shown before any delete.
    /// </summary>
    public string DeletePayrollLineMessage(int PratKey, int EmployeeKey)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            if (dal.CheckForPayrollLineActivity(PratKey, EmployeeKey))
                return "Cannot Delete Pay line, records are tied to this line.";
            return "";
        }
    }

    /// <summary>
    /// Returns the DAL's key for the inserted authorization line.
    /// </summary>
    public int InsertPayrollLine(PayrollLineModel newLine)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            return dal.InsertPayrollAuthRecord(newLine);
        }
    }
    /// <summary>
    /// Validates negative temporary adjustments, then sets the encumbered flag from the DAL's
    /// status and saves the line. Messages are returned instead of thrown; an empty list means the
    /// save ran with no warning.
    /// </summary>
    public List<string> UpdatePayrollAuthLine(PayrollLineModel updatedLine)
    {
        List<string> userMessageAlerts = new List<string>();
        try
        {
            using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
            {
                // Contract example: a PayPeriodTotal of 1000 with adjustment -1200 is rejected and
                // not saved. An adjustment of -1000 is set to 0 and the line is saved with a
                // warning.
                if ((updatedLine.ContractOrHourly == "C") && (updatedLine.TempAdjustAmount < 0))
                {
                    if (updatedLine.PayPeriodTotal < Math.Abs(updatedLine.TempAdjustAmount))
                    {
                        userMessageAlerts.Add("Salary Adjustment Exceeds monthly salary, please correct and try saving again. This line will not be saved.");
                        return userMessageAlerts;
                    }
                    else if (updatedLine.PayPeriodTotal == Math.Abs(updatedLine.TempAdjustAmount))
                    {
                        // if the pay line drops to $0.00, set temp adjust to $0.00 and throw a warning message.
                        updatedLine.TempAdjustAmount = 0;
                        userMessageAlerts.Add("Salary Adjustment has been zeroed out, it would have caused a 0 salary line. Please deactivate the authorization line.");
                    }
                }

                //For Hourly: Protect the “Temp Adjust Salary Allocation” field from being a negative that exceeds the hourly salary it is being subtracted from.  
                if (updatedLine.ContractOrHourly == "H" && updatedLine.TempAdjustAmount < 0)
                {
                    // The hourly rejection test compares against HourlySalaryTotal, while the
                    // zero-out test compares against PayPeriodTotal.
                    if (updatedLine.HourlySalaryTotal < Math.Abs(updatedLine.TempAdjustAmount))
                    {
                        userMessageAlerts.Add("Salary Adjustment Exceeds Hourly Salary, please correct and try saving again. This line will not be saved.");
                        Console.WriteLine("Salary Adjustment Exceeds Hourly Salary, please correct and try saving again. This line will not be saved.");
                        return userMessageAlerts;
                    }
                    else if (updatedLine.PayPeriodTotal == Math.Abs(updatedLine.TempAdjustAmount))
                    {
                        // if the pay line drops to $0.00, set temp adjust to $0.00 and throw a warning message.
                        updatedLine.TempAdjustAmount = 0;
                        userMessageAlerts.Add("Salary Adjustment has been zeroed out, it would have caused a 0 salary line. Please deactivate the authorization line.");
                        Console.WriteLine("Salary Adjustment has been zeroed out, it would have caused a 0 salary line. Please deactivate the authorization line.");
                    }
                }

                // On an encumbered hourly blanket line, any flag other than 1 becomes 0. Other
                // encumbered lines keep their flag, and lines that are not encumbered get flag 2.
                if (dal.PayrollAuthLineEncumberedStatus(updatedLine.PayrollAuthKey))
                {
                    if (updatedLine.PRAT_Type == "B" && updatedLine.ContractOrHourly == "H")
                    {
                        if (updatedLine.EncumberedFlag != 1)
                            updatedLine.EncumberedFlag = 0;
                    }
                }
                else
                    updatedLine.EncumberedFlag = 2;

                // Reached only when no rejection returned earlier. A zeroed adjustment is saved as
                // 0 together with its warning.
                dal.UpdatePayrollAuthRecord(updatedLine);
            }
        }
        catch (Exception ex)
        {
            // Exceptions become entries in the returned list, so callers receive errors and
            // warnings in the same form.
            Console.WriteLine(ex.Message);
            userMessageAlerts.Add(ex.Message);
        }


        return userMessageAlerts;
    }

    /// <summary>
    /// Stores the encumbrance number carried on the record.
    /// </summary>
    public void UpdatePayrollAuthEncumbranceNumber(PayrollLineModel record)
    {
        using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
        {
            dal.UpdatePayrollAuthEncumbranceNumber(record);
        }
    }

    /// <summary>
    /// Splits the deduction table by insurance product code into product, reimbursement and annuity
    /// files. The folder is opened or a cloud message is shown afterwards. Errors only reach the
    /// console.
    /// </summary>
    public void CreateAmericanFidelityExportSpreadSheet(DataTable Table, string Registers)
    {
        try
        {
            string DocPath = modSettings.GetDocsFolder().DocPath;

            // An empty table writes no files and shows no message.
            if (Table.Rows.Count > 0)
            {
                // One view is reused for all three files. Each helper reads it while its own
                // filter is set, so each filter and its call must stay paired in this order.
                DataView AF = new DataView(Table);
                AF.RowFilter = "PAYE_InsProductCode in ('ACCID', 'CANCR', 'CRITI', 'CRITG', 'DISAB', 'SDISB', 'LDISB', 'LIFE', 'ILIFE', 'MED')";
                // Each helper writes its own file named with the Registers text, and skips saving
                // when its filter matches no rows.
                CreateProductAmericanFidelitySheet(AF, Registers);

                AF.RowFilter = "PAYE_InsProductCode in ('3PR', 'URM', 'DDC', 'HRA', 'LPF', 'EPP', 'DEBIT')";
                CreateReimbursementAmericanFidelitySheet(AF, Registers);

                AF.RowFilter = "PAYE_InsProductCode in ('403(b)', '457(b)')";
                CreateAnnuityAmericanFidelitySheet(AF, Registers);

                // On cloud the files are reported as sent to the browser. Locally, the documents
                // folder is opened in the shell.
                if (modSettings.IsOnCloud)
                    System.Windows.Forms.MessageBox.Show("Your file(s) have been saved to your browser.", "American Fidelity Exports");
                else
                {
                    System.Windows.Forms.MessageBox.Show("Your file(s) have been saved to your default trends save path, we will now open a folder to the file(s).", "American Fidelity Exports");
                    System.Diagnostics.Process.Start(modSettings.GetDocsFolder().DocPath);
                }
            }
        }
        catch (Exception ex)
        {
            System.Console.WriteLine(ex.Message);
        }
    }

    /// <summary>
    /// Writes the employee-information workbook for the year: a twenty-column header plus one row
    /// per employee. It saves locally, copies to the cloud outbound folder when on cloud, and
    /// reports the result. Errors only reach the console.
    /// </summary>
    public void CreateOSSBAEmployeeInfoSpreadsheet(int Year)
    {
        try
        {
            DataTable Table = GetOSSBAEmployeeInfoExportLines(Year);
            DataView View = new DataView(Table);

            // The file name depends only on the system id name, so every run for a system writes
            // the same name.
            string FileName = GlobalVars.SysIdName + "_OSSBA_" + "EmployeeInfo" + ".xls";
            string DocPath = Path.Combine(modSettings.GetDocsFolder().DocPath, FileName);

            int Counter = 0;
            C1.C1Excel.C1XLBook C1XLBook1 = new C1.C1Excel.C1XLBook();

            // A new book starts with one sheet, which is renamed and filled.
            C1.C1Excel.XLSheet XLSheet1 = C1XLBook1.Sheets[0];

            XLSheet1.Name = "Employee Information";

            // Headers are written only when rows exist; an empty result still saves a blank sheet.
            if (View.Count > 0)
            {
                //header
                XLSheet1[Counter, 0].Value = "FirstName";
                XLSheet1[Counter, 1].Value = "LastName";
                XLSheet1[Counter, 2].Value = "DOB";
                XLSheet1[Counter, 3].Value = "ID";
                XLSheet1[Counter, 4].Value = "SSN";
                XLSheet1[Counter, 5].Value = "DOH";
                XLSheet1[Counter, 6].Value = "Gender";
                XLSheet1[Counter, 7].Value = "MaritalStatus";
                XLSheet1[Counter, 8].Value = "Address1";
                XLSheet1[Counter, 9].Value = "Address2";
                XLSheet1[Counter, 10].Value = "City";
                XLSheet1[Counter, 11].Value = "State";
                XLSheet1[Counter, 12].Value = "Zip";
                XLSheet1[Counter, 13].Value = "Phone";
                XLSheet1[Counter, 14].Value = "SchoolEmail";
                XLSheet1[Counter, 15].Value = "HomeEmail";
                XLSheet1[Counter, 16].Value = "JobDescription";
                XLSheet1[Counter, 17].Value = "JobClass";
                XLSheet1[Counter, 18].Value = "Salary";
                XLSheet1[Counter, 19].Value = "Location";
                Counter++;

                // Projects to exactly these twenty columns in header order. A missing column
                // throws and ends in the console-only catch.
                DataView dv = new DataView(View.ToTable(false, new string[] {"FirstName", "LastName", "DOB",
                                "ID", "SSN", "DOH", "Gender", "MaritalStatus", "Address1", "Address2", "City", "State", "Zip", "Phone",
                                "SchoolEmail", "HomeEmail", "JobDescription", "JobClass", "Salary", "Location" }));

                foreach (DataRow dr in dv.Table.Rows)
                {
                    XLSheet1[Counter, 0].Value = dr["FirstName"].ToString();
                    XLSheet1[Counter, 1].Value = dr["LastName"].ToString();
                    XLSheet1[Counter, 2].Value = dr["DOB"].ToString();
                    XLSheet1[Counter, 3].Value = dr["ID"].ToString();
                    XLSheet1[Counter, 4].Value = dr["SSN"].ToString();
                    XLSheet1[Counter, 5].Value = dr["DOH"].ToString();
                    XLSheet1[Counter, 6].Value = dr["Gender"].ToString();
                    XLSheet1[Counter, 7].Value = dr["MaritalStatus"].ToString();
                    XLSheet1[Counter, 8].Value = dr["Address1"].ToString();
                    XLSheet1[Counter, 9].Value = dr["Address2"].ToString();
                    XLSheet1[Counter, 10].Value = dr["City"].ToString();
                    XLSheet1[Counter, 11].Value = dr["State"].ToString();
                    XLSheet1[Counter, 12].Value = dr["Zip"].ToString();
                    XLSheet1[Counter, 13].Value = dr["Phone"].ToString();
                    XLSheet1[Counter, 14].Value = dr["SchoolEmail"].ToString();
                    XLSheet1[Counter, 15].Value = dr["HomeEmail"].ToString();
                    XLSheet1[Counter, 16].Value = dr["JobDescription"].ToString();
                    XLSheet1[Counter, 17].Value = dr["JobClass"].ToString();
                    // Salary is written as a decimal so the cell is numeric; a blank or
                    // non-numeric salary throws.
                    XLSheet1[Counter, 18].Value = decimal.Parse(dr["Salary"].ToString());
                    XLSheet1[Counter, 19].Value = dr["Location"].ToString();
                    Counter++;
                }
            }

            // The local save always comes first; the cloud copy below reads this file.
            C1XLBook1.Save(DocPath); //saves to package doc path, if on cloud, it will just copy to the server file loc on cloud.

            if (modSettings.IsOnCloud)
            {
                // Copies with overwrite into the cloud outbound folder under the same file name.
                System.IO.File.Copy(DocPath, System.IO.Path.Combine(modSettings.GetDocsFolder(FileType: modSettings.ExportFileType.CloudOutBound).DocPath, FileName), true);
            }

            if (modSettings.IsOnCloud)
                System.Windows.Forms.MessageBox.Show("Your file has been saved to your browser.", "OSSBA Employee File Export");
            else
            {
                System.Windows.Forms.MessageBox.Show("Your file has been saved to your default trends save path, we will now open a folder to the file.", "OSSBA Employee File Export");
                System.Diagnostics.Process.Start(modSettings.GetDocsFolder().DocPath);
            }

        }
        catch (Exception ex)
        {
            System.Console.WriteLine(ex.Message);
        }
    }

    /// <summary>
    /// Writes the deduction-information workbook for the year. It has no header row, so data starts
    /// in row 0. Save, copy and messages follow the employee-information export.
    /// </summary>
    public void CreateOSSBADeductionInfoSpreadsheet(int Year)
    {
        try
        {

            DataTable Table = GetOSSBADeductionInfoExportLines(Year);
            DataView View = new DataView(Table);

            string FileName = GlobalVars.SysIdName + "_OSSBA_" + "DeductionInfo" + ".xls";
            string DocPath = Path.Combine(modSettings.GetDocsFolder().DocPath, FileName);

            int Counter = 0;
            C1.C1Excel.C1XLBook C1XLBook1 = new C1.C1Excel.C1XLBook();

            C1.C1Excel.XLSheet XLSheet1 = C1XLBook1.Sheets[0];

            XLSheet1.Name = "Deduction Information";

            if (View.Count > 0)
            {
                // The projection uses uppercase names while the reads below use mixed case.
                // DataRow lookup falls back to a case-insensitive match, so both refer to the same
                // column.
                DataView dv = new DataView(View.ToTable(false, new string[] {"SSN", "EmployeeNumber", "DEDUCTIONNAME", "COVERAGETIER",
                                                "PROVIDER", "deductionAmount", "employercost", "payperiods", "TAXSTATUS" }));

                foreach (DataRow dr in dv.Table.Rows)
                {
                    XLSheet1[Counter, 0].Value = dr["SSN"].ToString();
                    XLSheet1[Counter, 1].Value = dr["EmployeeNumber"].ToString();
                    XLSheet1[Counter, 2].Value = dr["DeductionName"].ToString();
                    XLSheet1[Counter, 3].Value = dr["CoverageTier"].ToString();
                    XLSheet1[Counter, 4].Value = dr["Provider"].ToString();
                    // Both money columns are parsed to decimal, so a blank value throws and the
                    // file is not saved.
                    XLSheet1[Counter, 5].Value = decimal.Parse(dr["deductionAmount"].ToString());
                    XLSheet1[Counter, 6].Value = decimal.Parse(dr["employercost"].ToString());
                    XLSheet1[Counter, 7].Value = dr["payperiods"].ToString();
                    XLSheet1[Counter, 8].Value = dr["TaxStatus"].ToString();
                    Counter++;
                }
            }

            C1XLBook1.Save(DocPath); //saves to package doc path, if on cloud, it will just copy to the server file loc on cloud.

            if (modSettings.IsOnCloud)
            {
                System.IO.File.Copy(DocPath, System.IO.Path.Combine(modSettings.GetDocsFolder(FileType: modSettings.ExportFileType.CloudOutBound).DocPath, FileName), true);
            }

            if (modSettings.IsOnCloud)
                System.Windows.Forms.MessageBox.Show("Your file has been saved to your browser.", "OSSBA Deduction File Export");
            else
            {
                System.Windows.Forms.MessageBox.Show("Your file has been saved to your default trends save path, we will now open a folder to the file.", "OSSBA Deduction File Export");
                System.Diagnostics.Process.Start(modSettings.GetDocsFolder().DocPath);
            }

        }
        catch (Exception ex)
        {
            System.Console.WriteLine(ex.Message);
        }
    }

    /// <summary>
    /// Writes one workbook with a CENSUS sheet and a DEDUCTION sheet for the year, each from its
    /// own DataTable. It saves locally, copies to cloud when needed, and reports.
    /// </summary>
    public void CreateAmericanFidelityCensusDeductionSpreadsheet(int Year)
    {
        try
        {
            DataTable Table = GetAmericanFidelityCensusLinesDT(Year);
            DataTable Table2 = GetAmericanFringeDeductLinesDT(Year);

            DataView dv = new DataView(Table);
            DataView dv2 = new DataView(Table2);

            string FileName = GlobalVars.SysIdName + "_AmericanFidelity" + ".xls";
            string DocPath = Path.Combine(modSettings.GetDocsFolder().DocPath, FileName);

            int Counter = 0;
            C1.C1Excel.C1XLBook C1XLBook1 = new C1.C1Excel.C1XLBook();

            C1.C1Excel.XLSheet XLSheet1 = C1XLBook1.Sheets[0];
            // The first sheet of the new book becomes CENSUS.
            XLSheet1.Name = "CENSUS";

            if (dv.Count > 0)
            {
                //header
                XLSheet1[Counter, 0].Value = "SSN";
                XLSheet1[Counter, 1].Value = "Name";
                XLSheet1[Counter, 2].Value = "Addr1";
                XLSheet1[Counter, 3].Value = "Addr2";
                XLSheet1[Counter, 4].Value = "City";
                XLSheet1[Counter, 5].Value = "State";
                XLSheet1[Counter, 6].Value = "Zip";
                XLSheet1[Counter, 7].Value = "Phone";
                XLSheet1[Counter, 8].Value = "mobile";
                XLSheet1[Counter, 9].Value = "DOB";
                XLSheet1[Counter, 10].Value = "DOH";
                XLSheet1[Counter, 11].Value = "Salary";
                XLSheet1[Counter, 12].Value = "Gender";
                XLSheet1[Counter, 13].Value = "Pay Periods";
                XLSheet1[Counter, 14].Value = "Location";
                XLSheet1[Counter, 15].Value = "Job Class";
                XLSheet1[Counter, 16].Value = "Email Address";
                Counter++;

                // The projection includes YearlySalary, written as a decimal under the "Salary"
                // header.
                DataView dv3 = new DataView(dv.ToTable(false, new string[] { "SSN", "Name", "Addr1", "Addr2", "City", "State", "Zip", "phone", "mobile", "DOB", "DOH", "YearlySalary", "Gender", "PayPeriods", "Location", "JobClass", "EmailAddress" }));

                foreach (DataRow dr in dv3.Table.Rows)
                {
                    XLSheet1[Counter, 0].Value = dr["SSN"].ToString();
                    XLSheet1[Counter, 1].Value = dr["Name"].ToString();
                    XLSheet1[Counter, 2].Value = dr["Addr1"].ToString();
                    XLSheet1[Counter, 3].Value = dr["Addr2"].ToString();
                    XLSheet1[Counter, 4].Value = dr["City"].ToString();
                    XLSheet1[Counter, 5].Value = dr["State"].ToString();
                    XLSheet1[Counter, 6].Value = dr["Zip"].ToString();
                    XLSheet1[Counter, 7].Value = dr["Phone"].ToString();
                    XLSheet1[Counter, 8].Value = dr["mobile"].ToString();
                    XLSheet1[Counter, 9].Value = dr["DOB"].ToString();
                    XLSheet1[Counter, 10].Value = dr["DOH"].ToString();
                    XLSheet1[Counter, 11].Value = decimal.Parse(dr["YearlySalary"].ToString());
                    XLSheet1[Counter, 12].Value = dr["Gender"].ToString();
                    XLSheet1[Counter, 13].Value = dr["PayPeriods"].ToString();
                    XLSheet1[Counter, 14].Value = dr["Location"].ToString();
                    XLSheet1[Counter, 15].Value = dr["JobClass"].ToString();
                    XLSheet1[Counter, 16].Value = dr["EmailAddress"].ToString();
                    Counter++;
                }
            }

            // The second sheet is added to the same book, so one file holds both sheets.
            C1.C1Excel.XLSheet XLSheet2 = C1XLBook1.Sheets.Add();  //this works because this control is 'like' an excel workbook, each 'sheet' is considered a different query.

            XLSheet2.Name = "DEDUCTION";

            // The row counter restarts for the new sheet.
            Counter = 0;

            if (dv2.Count > 0)
            {
                //header
                XLSheet2[Counter, 0].Value = "SSN";
                XLSheet2[Counter, 1].Value = "Employee Number";
                XLSheet2[Counter, 2].Value = "Deduction Name";
                XLSheet2[Counter, 3].Value = "Coverage Tier";
                XLSheet2[Counter, 4].Value = "Provider";
                XLSheet2[Counter, 5].Value = "Deduction Amount";
                XLSheet2[Counter, 6].Value = "Employer Cost";
                XLSheet2[Counter, 7].Value = "Pay Periods";
                XLSheet2[Counter, 8].Value = "Tax Status";
                Counter++;

                // Uses the same column set as the deduction-information export; mixed-case reads
                // resolve case-insensitively.
                DataView dv4 = new DataView(dv2.ToTable(false, new string[] { "SSN", "EmployeeNumber", "DEDUCTIONNAME", "COVERAGETIER", "PROVIDER", "deductionAmount", "employercost", "payperiods", "TAXSTATUS" }));

                foreach (DataRow dr in dv4.Table.Rows)
                {
                    XLSheet2[Counter, 0].Value = dr["SSN"].ToString();
                    XLSheet2[Counter, 1].Value = dr["EmployeeNumber"].ToString();
                    XLSheet2[Counter, 2].Value = dr["DeductionName"].ToString();
                    XLSheet2[Counter, 3].Value = dr["CoverageTier"].ToString();
                    XLSheet2[Counter, 4].Value = dr["Provider"].ToString();
                    XLSheet2[Counter, 5].Value = decimal.Parse(dr["deductionAmount"].ToString());
                    XLSheet2[Counter, 6].Value = decimal.Parse(dr["employercost"].ToString());
                    XLSheet2[Counter, 7].Value = dr["payperiods"].ToString();
                    XLSheet2[Counter, 8].Value = dr["TaxStatus"].ToString();
                    Counter++;
                }
            }

            C1XLBook1.Save(DocPath); //saves to package doc path, if on cloud, it will just copy to the server file loc on cloud.

            if (modSettings.IsOnCloud)
            {
                System.IO.File.Copy(DocPath, System.IO.Path.Combine(modSettings.GetDocsFolder(FileType: modSettings.ExportFileType.CloudOutBound).DocPath, FileName), true);
            }

            if (modSettings.IsOnCloud)
                System.Windows.Forms.MessageBox.Show("Your file has been saved to your browser.", "American Fidelity File Export");
            else
            {
                System.Windows.Forms.MessageBox.Show("Your file has been saved to your default trends save path, we will now open a folder to the file.", "American Fidelity File Export");
                System.Diagnostics.Process.Start(modSettings.GetDocsFolder().DocPath);
            }
        }
        catch (Exception ex)
        {
            System.Console.WriteLine(ex.Message);
        }
    }

    /// <summary>
    /// Builds the audit workbook. Two sheets hold the payroll rows for FYTo and for FYFrom, and a
    /// third sheet holds the misc placeholder. It saves an .xlsx named with the range and reports.
    /// </summary>
    public void CreateTRSAuditSpreadSheet(DataTable Table, DataTable Table2, int FYFrom, int FYTo)
    {
        try
        {
            // No file and no message are produced when the payroll table is empty, even if the
            // misc table has rows.
            if (Table.Rows.Count > 0)
            {
                DataView Payroll = new DataView(Table);
                DataView Misc = new DataView(Table2);

                string FileName = string.Format("{0}_PayrollData(FY{1}-{2}).xlsx", GlobalVars.SysIdName, FYFrom, FYTo);
                string DocPath = Path.Combine(modSettings.GetDocsFolder().DocPath, FileName);

                int Counter = 0;

                C1.C1Excel.C1XLBook C1XLBook1 = new C1.C1Excel.C1XLBook();

                // Three shared styles set the font and horizontal alignment; the same style
                // objects are assigned to columns on all three sheets.
                XLStyle Date = new XLStyle(C1XLBook1);
                Date.Font = new Font("Calibri", 11);
                Date.AlignHorz = XLAlignHorzEnum.Right;

                XLStyle SSN = new XLStyle(C1XLBook1);
                SSN.Font = new Font("Calibri", 11);
                SSN.AlignHorz = XLAlignHorzEnum.Center;

                XLStyle Text = new XLStyle(C1XLBook1);
                Text.Font = new Font("Calibri", 11);
                Text.AlignHorz = XLAlignHorzEnum.Left;

                // The view is filtered to FYTo for the first sheet and refiltered to FYFrom for
                // the second, so the later year appears first.
                Payroll.RowFilter = string.Format("gltr_fisyr = {0}", FYTo);

                C1.C1Excel.XLSheet XLSheet1 = C1XLBook1.Sheets[0];
                XLSheet1.Name = string.Format("Payroll Data FY{0}", FYTo);

                // Widths and styles are set identically on each sheet; column 3 holds the date
                // text but takes the centered style.
                XLSheet1.Columns[5].Width = 4000;
                XLSheet1.Columns[4].Width = 1500;
                XLSheet1.Columns[3].Width = 1500;
                XLSheet1.Columns[2].Width = 2000;
                XLSheet1.Columns[1].Width = 2200;
                XLSheet1.Columns[0].Width = 3200;

                XLSheet1.Columns[5].Style = SSN;
                XLSheet1.Columns[4].Style = SSN;
                XLSheet1.Columns[3].Style = SSN;
                XLSheet1.Columns[2].Style = Date;
                XLSheet1.Columns[1].Style = Text;
                XLSheet1.Columns[0].Style = Text;

                if (Payroll.Count > 0)
                {
                    // Columns are written in projection order: name, description, amount as
                    // decimal, date, SSN, classification. There is no header row.
                    foreach (DataRow dr in Payroll.ToTable(false, new string[] { "EmployeeName", "ExpenseDescription", "PayAmount", "Date", "SSN", "Classification" }).Rows)
                    {
                        XLSheet1[Counter, 0].Value = dr["EmployeeName"].ToString();
                        XLSheet1[Counter, 1].Value = dr["ExpenseDescription"].ToString();
                        XLSheet1[Counter, 2].Value = decimal.Parse(dr["PayAmount"].ToString());
                        XLSheet1[Counter, 3].Value = dr["Date"].ToString();
                        XLSheet1[Counter, 4].Value = dr["SSN"].ToString();
                        XLSheet1[Counter, 5].Value = dr["Classification"].ToString();
                        Counter++;
                    }
                }
                else
                {
                    // A year with no rows gets a single placeholder cell instead of data.
                    XLSheet1[0, 0].Value = "No data for this Fiscal Year";
                }

                // The same view is reused; changing RowFilter switches it to the earlier year.
                Payroll.RowFilter = string.Format("gltr_fisyr = {0}", FYFrom);

                C1.C1Excel.XLSheet XLSheet2 = C1XLBook1.Sheets.Add();  //this works because this control is 'like' an excel workbook, each 'sheet' is considered a different query.
                XLSheet2.Name = string.Format("Payroll Data FY{0}", FYFrom);

                XLSheet2.Columns[5].Width = 4000;
                XLSheet2.Columns[4].Width = 1500;
                XLSheet2.Columns[3].Width = 1500;
                XLSheet2.Columns[2].Width = 2000;
                XLSheet2.Columns[1].Width = 2200;
                XLSheet2.Columns[0].Width = 3200;

                XLSheet2.Columns[5].Style = SSN;
                XLSheet2.Columns[4].Style = SSN;
                XLSheet2.Columns[3].Style = SSN;
                XLSheet2.Columns[2].Style = Date;
                XLSheet2.Columns[1].Style = Text;
                XLSheet2.Columns[0].Style = Text;

                // The row counter restarts for the second sheet.
                Counter = 0;

                if (Payroll.Count > 0)
                {
                    foreach (DataRow dr in Payroll.ToTable(false, new string[] { "EmployeeName", "ExpenseDescription", "PayAmount", "Date", "SSN", "Classification" }).Rows)
                    {
                        XLSheet2[Counter, 0].Value = dr["EmployeeName"].ToString();
                        XLSheet2[Counter, 1].Value = dr["ExpenseDescription"].ToString();
                        XLSheet2[Counter, 2].Value = decimal.Parse(dr["PayAmount"].ToString());
                        XLSheet2[Counter, 3].Value = dr["Date"].ToString();
                        XLSheet2[Counter, 4].Value = dr["SSN"].ToString();
                        XLSheet2[Counter, 5].Value = dr["Classification"].ToString();
                        Counter++;
                    }
                }
                else
                {
                    XLSheet2[0, 0].Value = "No data for this Fiscal Year";
                }

                C1.C1Excel.XLSheet XLSheet3 = C1XLBook1.Sheets.Add();  //this works because this control is 'like' an excel workbook, each 'sheet' is considered a different query.

                // The third sheet's name carries the whole range.
                XLSheet3.Name = string.Format("1099 Misc Data {0}-{1}", FYFrom, FYTo);

                XLSheet3.Columns[5].Width = 4000;
                XLSheet3.Columns[4].Width = 1500;
                XLSheet3.Columns[3].Width = 1500;
                XLSheet3.Columns[2].Width = 2000;
                XLSheet3.Columns[1].Width = 2200;
                XLSheet3.Columns[0].Width = 3200;

                XLSheet3.Columns[5].Style = SSN;
                XLSheet3.Columns[4].Style = SSN;
                XLSheet3.Columns[3].Style = SSN;
                XLSheet3.Columns[2].Style = Date;
                XLSheet3.Columns[1].Style = Text;
                XLSheet3.Columns[0].Style = Text;

                Counter = 0;

                if (Misc.Count > 0)
                {
                    XLSheet3[0, 0].Value = "No data for this Fiscal Year";
                }
                else
                {
                    XLSheet3[0, 0].Value = "No data for this Fiscal Year";
                }

                // All three sheets go into one file saved to the documents folder.
                C1XLBook1.Save(DocPath); //saves to package doc path, if on cloud, it will just copy to the server file loc on cloud.

                if (modSettings.IsOnCloud)
                {
                    System.IO.File.Copy(DocPath, System.IO.Path.Combine(modSettings.GetDocsFolder(FileType: modSettings.ExportFileType.CloudOutBound).DocPath, FileName), true);
                }

                if (modSettings.IsOnCloud)
                    System.Windows.Forms.MessageBox.Show("Your file(s) have been saved to your browser.", "Payroll Data Export");
                else
                {
                    System.Windows.Forms.MessageBox.Show("Your file(s) have been saved to your default trends save path, we will now open a folder to the file(s).", "Payroll Data Export");
                    System.Diagnostics.Process.Start(modSettings.GetDocsFolder().DocPath);
                }
            }

        }
        catch (Exception ex)
        {
            System.Console.WriteLine(ex.Message);
        }
    }

    /// <summary>
    /// Writes one product-code file from the filtered view: four columns with no header row. It
    /// saves only when the view has rows and copies to cloud when needed. DeductionAmount is
    /// written as text.
    /// </summary>
    private void CreateProductAmericanFidelitySheet(DataView dv, string Registers)
    {
        try
        {
            string FileName = "AmericanFidelityProductExport(" + Registers + ").xls";
            string DocPath = Path.Combine(modSettings.GetDocsFolder().DocPath, FileName);
            int Counter = 0;
            C1.C1Excel.C1XLBook C1XLBook1 = new C1.C1Excel.C1XLBook();

            if (dv.Count > 0)
            {
                C1.C1Excel.XLSheet XLSheet1 = C1XLBook1.Sheets[0];
                XLSheet1.Name = "Products";

                XLSheet1.Columns[3].Width = 2000;
                XLSheet1.Columns[2].Width = 2000;
                XLSheet1.Columns[1].Width = 2000;
                XLSheet1.Columns[0].Width = 2000;

                // Projection order fixes the columns as SSN, name, amount and product code.
                foreach (DataRow dr in dv.ToTable(false, new string[] { "EmployeeSSN", "EmployeeName", "DeductionAmount", "PAYE_InsProductCode" }).Rows)
                {
                    XLSheet1[Counter, 0].Value = dr["EmployeeSSN"].ToString();
                    XLSheet1[Counter, 1].Value = dr["EmployeeName"].ToString();
                    XLSheet1[Counter, 2].Value = dr["DeductionAmount"].ToString();
                    XLSheet1[Counter, 3].Value = dr["PAYE_InsProductCode"].ToString();
                    Counter++;
                }

                C1XLBook1.Save(DocPath);

                if (modSettings.IsOnCloud)
                {
                    System.IO.File.Copy(DocPath, Path.Combine(modSettings.GetDocsFolder(FileType: modSettings.ExportFileType.CloudOutBound).DocPath, FileName), true);
                }
            }
        }
        catch (Exception ex)
        {
            System.Console.WriteLine(ex.Message);
        }
    }

    /// <summary>
    /// Same layout as the product file, for reimbursement codes, with its own file and sheet name.
    /// </summary>
    private void CreateReimbursementAmericanFidelitySheet(DataView dv, string Registers)
    {
        try
        {
            string FileName = "AmericanFidelityReimbursementExport(" + Registers + ").xls";
            string DocPath = Path.Combine(modSettings.GetDocsFolder().DocPath, FileName);
            int Counter = 0;
            C1.C1Excel.C1XLBook C1XLBook1 = new C1.C1Excel.C1XLBook();

            if (dv.Count > 0)
            {
                C1.C1Excel.XLSheet XLSheet1 = C1XLBook1.Sheets[0];
                XLSheet1.Name = "Reimbursements";

                XLSheet1.Columns[3].Width = 2000;
                XLSheet1.Columns[2].Width = 2000;
                XLSheet1.Columns[1].Width = 2000;
                XLSheet1.Columns[0].Width = 2000;

                foreach (DataRow dr in dv.ToTable(false, new string[] { "EmployeeSSN", "EmployeeName", "DeductionAmount", "PAYE_InsProductCode" }).Rows)
                {
                    XLSheet1[Counter, 0].Value = dr["EmployeeSSN"].ToString();
                    XLSheet1[Counter, 1].Value = dr["EmployeeName"].ToString();
                    XLSheet1[Counter, 2].Value = dr["DeductionAmount"].ToString();
                    XLSheet1[Counter, 3].Value = dr["PAYE_InsProductCode"].ToString();
                    Counter++;
                }

                C1XLBook1.Save(DocPath);

                if (modSettings.IsOnCloud)
                {
                    System.IO.File.Copy(DocPath, Path.Combine(modSettings.GetDocsFolder(FileType: modSettings.ExportFileType.CloudOutBound).DocPath, FileName), true);
                }
            }
        }
        catch (Exception ex)
        {
            System.Console.WriteLine(ex.Message);
        }
    }

    /// <summary>
    /// Same layout again, for annuity codes.
    /// </summary>
    private void CreateAnnuityAmericanFidelitySheet(DataView dv, string Registers)
    {
        try
        {
            string FileName = "AmericanFidelityAnnuityExport(" + Registers + ").xls";
            string DocPath = Path.Combine(modSettings.GetDocsFolder().DocPath, FileName);
            int Counter = 0;
            C1.C1Excel.C1XLBook C1XLBook1 = new C1.C1Excel.C1XLBook();

            if (dv.Count > 0)
            {
                C1.C1Excel.XLSheet XLSheet1 = C1XLBook1.Sheets[0];
                XLSheet1.Name = "Annuity";

                XLSheet1.Columns[3].Width = 2000;
                XLSheet1.Columns[2].Width = 2000;
                XLSheet1.Columns[1].Width = 2000;
                XLSheet1.Columns[0].Width = 2000;

                foreach (DataRow dr in dv.ToTable(false, new string[] { "EmployeeSSN", "EmployeeName", "DeductionAmount", "PAYE_InsProductCode" }).Rows)
                {
                    XLSheet1[Counter, 0].Value = dr["EmployeeSSN"].ToString();
                    XLSheet1[Counter, 1].Value = dr["EmployeeName"].ToString();
                    XLSheet1[Counter, 2].Value = dr["DeductionAmount"].ToString();
                    XLSheet1[Counter, 3].Value = dr["PAYE_InsProductCode"].ToString();
                    Counter++;
                }

                C1XLBook1.Save(DocPath);

                if (modSettings.IsOnCloud)
                {
                    System.IO.File.Copy(DocPath, Path.Combine(modSettings.GetDocsFolder(FileType: modSettings.ExportFileType.CloudOutBound).DocPath, FileName), true);
                }
            }
        }
        catch (Exception ex)
        {
            System.Console.WriteLine(ex.Message);
        }
    }

    /// <summary>
    /// Returns the computed proof list. It is null when either half of the calculation fails or no
    /// proof rows exist. SpreadStateCred keeps its default of false.
    /// </summary>
    public DataTable PayrollPurchaseOrderEncumberProofList(List<int> EmplKey, List<int> PayKeys, int FY)
    {
        DataTable ReturnTable = new DataTable();

        ReturnTable = DoCalcsEncumberProofListNew(EmplKey, PayKeys, FY); //creates ProofList with Spread Credit amounts

        return ReturnTable;
    }

    /// <summary>
    /// Sums PODetailLineTotal over matching rows of POTable for one payee, pay line, PO number and
    /// fund. Any error is logged and treated as 0.
    /// </summary>
    private decimal PODetailTotalParse(DataTable POTable, int Fund, int Encnum, int PayeKey, int PratKey)
    {
        decimal Amount;
        try
        {
            // POTable is grouped by account as well, so one combination can span several rows
            // whose totals are added together; no match gives 0.
            Amount = POTable
                .Select(string.Format("paye_autoinc_key = {0} and prat_autoinc_key = {1} and appo_encnum = {2} and appo_fund = {3}", PayeKey, PratKey, Encnum, Fund))
                .Sum(x => x.Field<decimal>("PODetailLineTotal"));
        }
        catch (Exception e)
        {
            Logger.Error("Error parsing PO detail total: " + e.Message);
            Amount = 0;
        }
        return Amount;
    }
    /// <summary>
    /// Finds the first open, non-negative PO detail key for the fund, PO number, payee, pay line
    /// and employee in FY. It returns 0 when none exists or on error.
    /// </summary>
    private int PODetailKey(int Fund, int Encnum, int PayeKey, int PratKey, int EmployeeKey, int FY)
    {
        try
        {
            // With several matches the first row returned is used; with no ORDER BY, the server
            // decides which row that is.
            string query = @"SELECT podt_autoinc_key
                        FROM purc_info
                        INNER JOIN purc_detl ON purc_info.appo_autoinc_key = purc_detl.appo_autoinc_key
                        WHERE purc_info.appo_fisyr = @FY
                          AND purc_info.appo_fund = @Fund
                          AND appo_encnum = @Encnum
                          AND purc_detl.paye_autoinc_key = @PayeKey
                          AND purc_detl.PRAT_AUTOINC_KEY = @PratKey
                          AND purc_detl.EMPL_AUTOINC_KEY = @EmplKey
                          AND podt_totalp >= 0";

            // Values go in as named parameters, all as strings, with a timeout argument of 600.
            DataTable result = DataAccess.GetDataTable(query, new[] { "@FY", FY.ToString(), "@Fund", Fund.ToString(), "@Encnum", Encnum.ToString(), "@PayeKey", PayeKey.ToString(), "@PratKey", PratKey.ToString(), "@EmplKey", EmployeeKey.ToString() }, 600);

            return result.Rows.Count > 0 ? Convert.ToInt32(result.Rows[0]["podt_autoinc_key"]) : 0;
        }
        catch (Exception e)
        {
            Logger.Error("Error fetching PO detail key: " + e.Message);
            return 0;
        }
    }


    /// <summary>
    /// Returns the description of the same detail line PODetailKey finds. It falls back to
    /// PayeDescription when there is none or on error.
    /// </summary>
    private string PODescription(int Fund, int Encnum, int PayeKey, int PratKey, int EmployeeKey, int FY, string PayeDescription)
    {
        try
        {
            string query = @"SELECT PODT_descr
                        FROM purc_info
                        INNER JOIN purc_detl ON purc_info.appo_autoinc_key = purc_detl.appo_autoinc_key
                        WHERE purc_info.appo_fisyr = @FY
                          AND purc_info.appo_fund = @Fund
                          AND appo_encnum = @Encnum
                          AND purc_detl.paye_autoinc_key = @PayeKey
                          AND purc_detl.PRAT_AUTOINC_KEY = @PratKey
                          AND purc_detl.EMPL_AUTOINC_KEY = @EmplKey
                          AND podt_totalp >= 0";

            DataTable result = DataAccess.GetDataTable(query, new[] { "@FY", FY.ToString(), "@Fund", Fund.ToString(), "@Encnum", Encnum.ToString(), "@PayeKey", PayeKey.ToString(), "@PratKey", PratKey.ToString(), "@EmplKey", EmployeeKey.ToString() }, 600);

            return result.Rows.Count > 0 ? result.Rows[0]["PODT_descr"].ToString() : PayeDescription;
        }
        catch (Exception e)
        {
            Logger.Error("Error fetching PO description: " + e.Message);
            return PayeDescription;
        }
    }

    /// <summary>
    /// Loads the proof list from the DAL and fills its computed columns in two row passes. It then
    /// adjusts state-credit, retirement, fee, match, FICA and Medicare rows per employee and
    /// returns a sorted copy. Either half returns null on failure.
    /// </summary>
    private DataTable DoCalcsEncumberProofListNew(List<int> emplKeys, List<int> PayKeys, int FY, bool SpreadStateCred = false)
    {
        // Names of the percentage-driven calculations. The first pass gives them 0, because their
        // amounts are figured in the second half.
        List<string> FigureLines = new List<string>(5) { "g_fnc_FigTeacherRtmtMatch", "g_fnc_FigTeacherRtmtFees", "g_fnc_FigTeacherRtmt", "g_fnc_FigFica", "g_fnc_FigMedicare" };

        // Sums open detail totals per fund, PO number, account, payee and pay line for
        // payroll-origin POs in FY. Rows without a payee or pay line and PO type 2 are excluded.
        // PODetailTotalParse reads this table.
        string query = @"select sum(podt_totalp) as PODetailLineTotal,
                           appo_fund,
                           APPO_encnum,
                           PAYE_AUTOINC_KEY,
                           purc_detl.PRAT_autoinc_key,
                           podt_acct_key
                    from purc_info
                        inner join purc_detl
                            on purc_info.appo_autoinc_key = purc_detl.appo_autoinc_key
                    where purc_info.appo_fisyr = @FY
                          and PAYE_AUTOINC_KEY <> 0
                          and purc_detl.PRAT_AUTOINC_KEY <> 0
                          and orig_code = 'PR'
                          and poty_id_num <> 2
                          and podt_status = 'O'

                    group by appo_fisyr,
                             appo_fund,
                             APPO_encnum,
                             podt_acct_key,
                             PAYE_AUTOINC_KEY,
                             purc_detl.PRAT_autoinc_key";

        // Filled by the DAL inside the try below; it is read again after the first half ends.
        DataTable POProoflist = new DataTable();

        // Execute the query and retrieve online payroll PO data
        DataTable POTable = DataAccess.GetDataTable(query, new[] { "@FY", FY.ToString() }, 600);

        query = @"select sum(podt_totalp) as PODetailLineTotal,
                           appo_fund,
                           APPO_encnum,
                           PAYE_AUTOINC_KEY,
                           purc_detl.PRAT_autoinc_key,
                           podt_acct_key
                    from purc_info
                        inner join purc_detl
                            on purc_info.appo_autoinc_key = purc_detl.appo_autoinc_key
                    where purc_info.appo_fisyr = @FY
                          and PAYE_AUTOINC_KEY <> 0
                          and purc_detl.PRAT_AUTOINC_KEY <> 0
                          and orig_code = 'PR'
                          and poty_id_num <> 2
                          and podt_status = 'O'

                    group by appo_fisyr,
                             appo_fund,
                             APPO_encnum,
                             podt_acct_key,
                             PAYE_AUTOINC_KEY,
                             purc_detl.PRAT_autoinc_key";

        try
        {
            using (PayrollDAL dal = new PayrollDAL(Logger, DataAccess))
            {
                // Execute the query and retrieve payroll PO data
                POProoflist = dal.PayrollPOProoflistNew(emplKeys, PayKeys, FY);

                // Step 1: Process PAYE_genled_code = 210 first
                foreach (DataRow row in POProoflist.Select("paye_genled_code = 210"))
                {
                    // For each gross row (ledger code 210), fringe is the sum of non-zero
                    // empy_amount over code 213 and 223 rows with the same pay line, PO number and
                    // vendor. This must run before the amount pass, because the gross rules read
                    // it.
                    row["fringe"] = POProoflist.Select(
                    $"(paye_genled_code = 213 or paye_genled_code = 223) and prat_autoinc_key = {int.Parse(row["prat_autoinc_key"].ToString())} and prat_encnum = {int.Parse(row["prat_encnum"].ToString())}  and empy_amount <> 0  and vend_id_num = {int.Parse(row["vend_id_num"].ToString())}")
                    .Sum(x => x.Field<decimal>("empy_amount"))
                    .ToString();
                }

                // The first matching rule below sets amountLeft. "Remaining periods" means
                // Prat_PayPeriods minus TimesPaid, or 1 once that is zero or less: 12 and 4 give
                // 8, while 12 and 12 give 1. Parsing throws on any blank numeric column.
                foreach (DataRow row in POProoflist.Rows)
                {
                    // In order: T/D rows get the negative of amount times remaining periods. A
                    // pyby_percent other than "0.000000", including a blank one, gives 0. Gross
                    // rows get amount times remaining minus fringe times remaining, e.g. 2000 and
                    // 150 with 8 left give 14800. Temp payees get amount plus YTD credit minus PO
                    // total. Non-offset hourly rows get the plain amount when no PO total exists,
                    // otherwise amount plus YTD credit minus PO total. Other non-offset rows get
                    // amount times remaining, or times all periods when TimesPaid is 0. Remaining
                    // rows get 0 or amount times remaining.
                    if (row["PAYE_dr_or_cr"].ToString() == "T" && row["PYCP_In_or_Out"].ToString() == "D")
                        row["amountLeft"] = (decimal.Parse(row["EMPY_amount"].ToString()) * (int.Parse(row["Prat_PayPeriods"].ToString()) <= int.Parse(row["TimesPaid"].ToString()) ? 1 : int.Parse(row["Prat_PayPeriods"].ToString()) - int.Parse(row["TimesPaid"].ToString())) * -1).ToString();

                    else if (row["pyby_percent"].ToString() != "0.000000")
                        row["amountLeft"] = "0";

                    else if (row["paye_genled_code"].ToString() == "210")
                        row["amountLeft"] = (decimal.Parse(row["EMPY_amount"].ToString()) * (int.Parse(row["Prat_PayPeriods"].ToString()) - int.Parse(row["TimesPaid"].ToString()) <= 0 ? 1 : int.Parse(row["Prat_PayPeriods"].ToString()) - int.Parse(row["TimesPaid"].ToString())) - (decimal.Parse(row["fringe"].ToString()) * (int.Parse(row["Prat_PayPeriods"].ToString()) <= int.Parse(row["TimesPaid"].ToString()) ? 1 : int.Parse(row["Prat_PayPeriods"].ToString()) - int.Parse(row["TimesPaid"].ToString())))).ToString();
                    else if (row["paye_temp_yn"].ToString() == "-1")
                        row["amountLeft"] = (decimal.Parse(row["EMPY_amount"].ToString()) +
                                             decimal.Parse(row["YTDCreditAmt"].ToString()) -
                                             PODetailTotalParse(POTable, int.Parse(row["SalaryLineFund"].ToString()),
                                                 int.Parse(row["praT_encnum"].ToString()),
                                                 int.Parse(row["payE_autoinc_key"].ToString())
                                                 , int.Parse(row["prat_autoinc_key"].ToString()))).ToString();
                    else if (row["pycl_sp_name"].ToString() != "g_fnc_FigStateOffset" &&
                             row["PRAT_cont_or_hour"].ToString() == "H" &&
                             (PODetailTotalParse(POTable, int.Parse(row["SalaryLineFund"].ToString()),
                                 int.Parse(row["praT_encnum"].ToString()),
                                 int.Parse(row["payE_autoinc_key"].ToString()),
                                 int.Parse(row["prat_autoinc_key"].ToString())) == 0) &&
                             decimal.Parse(row["EMPY_amount"].ToString()) != 0)
                        row["amountLeft"] = row["EMPY_amount"].ToString();
                    else if (row["pycl_sp_name"].ToString() != "g_fnc_FigStateOffset" &&
                             row["PRAT_cont_or_hour"].ToString() == "H")
                        row["amountLeft"] = (decimal.Parse(row["EMPY_amount"].ToString()) +
                                             decimal.Parse(row["YTDCreditAmt"].ToString()) -
                                             PODetailTotalParse(POTable, int.Parse(row["SalaryLineFund"].ToString()),
                                                 int.Parse(row["praT_encnum"].ToString()),
                                                 int.Parse(row["payE_autoinc_key"].ToString()),
                                                 int.Parse(row["prat_autoinc_key"].ToString()))).ToString();
                    else if (row["pycl_sp_name"].ToString() != "g_fnc_FigStateOffset" &&
                             int.Parse(row["TimesPaid"].ToString()) != 0 &&
                             decimal.Parse(row["EMPY_amount"].ToString()) !=
                             0) // don't multiple for StateOffset, because always 1. Also don't multiple by by payleft when 0 for hourly
                        row["amountLeft"] = (decimal.Parse(row["EMPY_amount"].ToString()) *
                                             (int.Parse(row["Prat_PayPeriods"].ToString()) -
                                              int.Parse(row["TimesPaid"].ToString()) <= 0
                                                 ? 1
                                                 : int.Parse(row["Prat_PayPeriods"].ToString()) -
                                                   int.Parse(row["TimesPaid"].ToString()))).ToString();
                    else if (row["pycl_sp_name"].ToString() != "g_fnc_FigStateOffset" &&
                             int.Parse(row["TimesPaid"].ToString()) == 0) // multiple by total payleft is nessesary
                        row["amountLeft"] = (decimal.Parse(row["EMPY_amount"].ToString()) *
                                             int.Parse(row["Prat_PayPeriods"].ToString())).ToString();
                    else if (FigureLines.Contains(row["pycl_sp_name"].ToString()))
                        row["amountLeft"] = "0"; // Teacher Retirement Match - 7
                                                 //Teacher Retirement Match Fees - 7.1
                                                 //Teacher Retirement -6.3
                                                 //Fica not amount
                                                 //Medicare Not amount
                    else
                        row["amountLeft"] = (decimal.Parse(row["EMPY_amount"].ToString()) *
                                             (int.Parse(row["Prat_PayPeriods"].ToString()) <=
                                              int.Parse(row["TimesPaid"].ToString())
                                                 ? 1
                                                 : int.Parse(row["Prat_PayPeriods"].ToString()) -
                                                   int.Parse(row["TimesPaid"].ToString()))).ToString(); // Federal/State Creds

                    // totalAmount uses its own first-match chain. Gross rows take the same
                    // net-of-fringe figure as amountLeft; temp payees take the single amount;
                    // percentage calculations get 0. Non-offset hourly rows take amount plus YTD
                    // credit minus PO total. Other non-offset rows take amount times all pay
                    // periods. State-offset rows take amount times remaining periods minus YTD
                    // credit.
                    if (row["paye_genled_code"].ToString() == "210")
                        //Reduce Gross by Fringe, Fringe is already a negative number
                        row["totalAmount"] =
                            (decimal.Parse(row["EMPY_amount"].ToString()) *
                             (int.Parse(row["Prat_PayPeriods"].ToString()) <=
                              int.Parse(row["TimesPaid"].ToString())
                                 ? 1
                                 : int.Parse(row["Prat_PayPeriods"].ToString()) -
                                   int.Parse(row["TimesPaid"].ToString()))) - (decimal.Parse(row["fringe"].ToString()) *
                            (int.Parse(row["Prat_PayPeriods"].ToString()) <= int.Parse(row["TimesPaid"].ToString())
                                ? 1
                                : int.Parse(row["Prat_PayPeriods"].ToString()) - int.Parse(row["TimesPaid"].ToString())));
                    else if (row["paye_temp_yn"].ToString() == "-1")
                        row["totalAmount"] = decimal.Parse(row["EMPY_amount"].ToString());
                    else if (FigureLines.Contains(row["pycl_sp_name"].ToString()))
                        row["totalAmount"] = "0"; // we don't care about this total, it is spread via. percentages, of other lines
                    else if (row["pycl_sp_name"].ToString() != "g_fnc_FigStateOffset" &&
                             row["PRAT_cont_or_hour"].ToString() == "H")
                        row["totalAmount"] =
                            (decimal.Parse(row["EMPY_amount"].ToString()) +
                             decimal.Parse(row["YTDCreditAmt"].ToString()) -
                             PODetailTotalParse(POTable, int.Parse(row["SalaryLineFund"].ToString()),
                                 int.Parse(row["praT_encnum"].ToString()), int.Parse(row["payE_autoinc_key"].ToString()),
                                 int.Parse(row["prat_autoinc_key"].ToString()))).ToString();
                    else if (row["pycl_sp_name"].ToString() != "g_fnc_FigStateOffset")
                        row["totalAmount"] =
                            (decimal.Parse(row["EMPY_amount"].ToString()) *
                             int.Parse(row["Prat_PayPeriods"].ToString()))
                            .ToString(); //only state offset will be handled differently, by amount left.
                    else
                        row["totalAmount"] =
                            (decimal.Parse(row["EMPY_amount"].ToString()) *
                             (int.Parse(row["Prat_PayPeriods"].ToString()) <=
                              int.Parse(row["TimesPaid"].ToString())
                                 ? 1
                                 : int.Parse(row["Prat_PayPeriods"].ToString()) -
                                   int.Parse(row["TimesPaid"].ToString()))) - decimal.Parse(row["YTDCreditAmt"].ToString());

                    // Deduction (D) and T rows are owed by the employee unless their in/out flag
                    // is F. Both lookups hit the same column, since DataRow names resolve
                    // case-insensitively. EncumberPayroll leaves Employee rows out.
                    if ((row["PAYE_dr_or_cr"].ToString() == "D" || row["paye_dr_or_cr"].ToString() == "T") && row["pycp_in_or_out"].ToString() != "F")
                    {
                        row["ExpType"] = "Employee"; //direction/deduction/riwo items = employee owed amounts
                        row["EmpExp"] = row["amountleft"].ToString();
                    }
                    else
                    {
                        row["ExpType"] = "District"; //if not deduction/rihu/state offset = District owed for all
                        row["EmpExp"] = "0";
                    }

                    // LineType carries the pay line's contract or hourly letter on to closing and
                    // encumbering.
                    row["LineType"] = row["PRAT_cont_or_hour"].ToString();

                    // Runs one query per row through PODetailKey. A result of 0 later sets
                    // POExists to 0.
                    row["PODTKey"] = PODetailKey(int.Parse(row["SalaryLineFund"].ToString()), int.Parse(row["praT_encnum"].ToString()), int.Parse(row["paye_autoinc_key"].ToString()), int.Parse(row["PRAT_autoinc_key"].ToString()), int.Parse(row["empl_autoinc_key"].ToString()), FY).ToString();

                    // RolledCode is what EncumberPayroll turns into the spread account number.
                    row["RolledCode"] = GetRolledCode(FY, int.Parse(row["paye_autoinc_key"].ToString()), row["SalaryLineCode"].ToString());
                    // GroupBy joins the salary line code and the PO number as text with no
                    // separator.
                    row["GroupBy"] = row["SalaryLineCode"].ToString() + row["prat_encnum"].ToString();
                }

                // The second pass runs only after every row has an amountLeft, because these
                // totals sum amountLeft across other rows.
                foreach (DataRow row in POProoflist.Rows)
                {
                    // SalaryTotal sums amountLeft over all income (I) rows of the employee.
                    row["SalaryTotal"] = POProoflist
                        .Select(string.Format("empl_autoinc_key = '{0}' and PYCP_In_or_Out = 'I' ", int.Parse(row["empl_autoinc_key"].ToString())))
                        .Sum(x => x.Field<decimal>("amountLeft"))
                        .ToString();

                    // LineTotal is the same sum for one pay line. State-offset rows are ranked by
                    // it, and FICA and Medicare start from it.
                    row["LineTotal"] = POProoflist
                        .Select(string.Format("empl_autoinc_key = '{0}' and prat_autoinc_key = '{1}' and PYCP_In_or_Out = 'I' ", int.Parse(row["empl_autoinc_key"].ToString()), int.Parse(row["prat_autoinc_key"].ToString())))
                        .Sum(x => x.Field<decimal>("amountLeft"))
                        .ToString();

                    // TRSEligibleTotal sums amountLeft over rows flagged PYCP_rtmt -1 on the pay
                    // line. Retirement, fee and match figures start from it.
                    row["TRSEligibleTotal"] = POProoflist
                        .Select(string.Format("empl_autoinc_key = '{0}' and prat_autoinc_key = '{1}' and PYCP_rtmt = '-1' ", int.Parse(row["empl_autoinc_key"].ToString()), int.Parse(row["prat_autoinc_key"].ToString())))
                        .Sum(x => x.Field<decimal>("amountLeft"))
                        .ToString();

                    // NoFica is the per-period empy_amount of NoFica-flagged rows on the same PO
                    // number and pay line, times remaining periods: 100 with 8 left gives 800.
                    // FICA and Medicare subtract it from LineTotal.
                    row["NoFica"] = (POProoflist
                        .Select(string.Format("prat_encnum = '{0}' and prat_autoinc_key = '{1}' and PYCP_NoFica = '-1' ", int.Parse(row["prat_encnum"].ToString()), int.Parse(row["prat_autoinc_key"].ToString())))
                        .Sum(x => x.Field<decimal>("empy_amount"))
                        * (int.Parse(row["Prat_PayPeriods"].ToString()) - int.Parse(row["TimesPaid"].ToString()) <= 0
                            ? 1
                            : int.Parse(row["Prat_PayPeriods"].ToString()) - int.Parse(row["TimesPaid"].ToString()))).ToString();

                    //The expected outcome here is for "BLA" Jobs and "Stipend" Descriptions to populate the podescr field with the description in the payroll line itself.
                    //  Job: BLA - Bus line attendant
                    //  Description Up Top: DESCR
                    //Start from Payroll Line Description: PHASE 
                    //PODescription Outcome: Salary
                    //PODescription Outcome: PHASE

                    row["PODescr"] = row["PAYE_DESCR"].ToString() == "Salary" ? "Salary" : PODescription(int.Parse(row["SalaryLineFund"].ToString()), int.Parse(row["praT_encnum"].ToString()), int.Parse(row["paye_autoinc_key"].ToString()), int.Parse(row["PRAT_autoinc_key"].ToString()), int.Parse(row["empl_autoinc_key"].ToString()), FY, row["paye_descr"].ToString());


                    // POExists is "1" when a detail key was found and "0" otherwise.
                    row["POExists"] = int.Parse(row["podtkey"].ToString()) != 0 ? "1" : "0";

                    // POLineTotal is the summed open detail total when a detail line exists,
                    // otherwise 0.
                    row["POLineTotal"] = int.Parse(row["podtkey"].ToString()) != 0 ? PODetailTotalParse(POTable, int.Parse(row["SalaryLineFund"].ToString()), int.Parse(row["praT_encnum"].ToString()), int.Parse(row["payE_autoinc_key"].ToString()), int.Parse(row["prat_autoinc_key"].ToString())).ToString() : "0";
                }
            }
        }
        catch (Exception ex)
        {
            // Any first-half failure is logged, and the caller gets null instead of a table.
            Logger.Error($"First Half of Do Calculations Error: \r\n\r\n{ex.Message}");
            return null;
        }

        DataTable ReturnDT = new DataTable();
        // From here FigureLines also includes the state offset, so offset rows enter the
        // percentage loop below.
        FigureLines = new List<string>(6) { "g_fnc_FigTeacherRtmtMatch", "g_fnc_FigTeacherRtmtFees", "g_fnc_FigTeacherRtmt", "g_fnc_FigFica", "g_fnc_FigMedicare", "g_fnc_FigStateOffset" };

        try
        {
            #region Spread Credits

            int EmployeeCount = 0;
            // An empty proof list also returns null, logged under the same first-half label.
            if (POProoflist.Rows.Count == 0) //if there are not any PRAT/PAYE lines
            {
                Logger.Error($"First Half of Do Calculations Error: \r\n\r\nProoflist recordset was empty.");
                return null;
            }

            // Only employees named in emplKeys are adjusted; other rows pass through unchanged.
            foreach (int empl in emplKeys)
            {
                // Select returns the table's own rows, so changes made through rowProof change
                // POProoflist.
                DataRow[] rowProof = POProoflist.Select(string.Format("empl_autoinc_key = {0}", empl));
                // Marks that this employee's state credit has been placed, so only one offset row
                // takes it.
                bool hasSSR = false;
                // Holds the credit placed on that row; PratKey holds its pay line. Both feed the
                // retirement figures below.
                decimal GreatStateCredAmount = 0;
                int PratKey = 0;
                EmployeeCount++;

                // This sort is replaced before the final copy, so the returned order comes from
                // the later sort.
                POProoflist.DefaultView.Sort = "pycp_sort_order, LineTotal desc";

                // Offset rows are visited largest LineTotal first, so the credit lands on the
                // employee's biggest pay line.
                foreach (DataRow row in rowProof.AsEnumerable().Where(r => r.Field<string>("pycl_sp_name") == "g_fnc_FigStateOffset").OrderByDescending(r => r.Field<decimal>("LineTotal")))
                {
                    if (SpreadStateCred)
                    {
                    }
                    else
                    {
                        // The first offset row takes the credit, and every later offset row of the
                        // same employee is set to 0.00.
                        if (!hasSSR)
                        {
                            //fill stateoffset with total and other info
                            decimal BigStateCred = decimal.TryParse(row["StateCreditTotalForYears"]?.ToString(), out BigStateCred) ? BigStateCred : 0;
                            // Each credit column is read with TryParse, so a blank or non-numeric
                            // value becomes 0 instead of throwing.
                            decimal CredAmtEncumberedWithPrat = decimal.TryParse(row["CredAmtEncumberedWithPrat"]?.ToString(), out CredAmtEncumberedWithPrat) ? CredAmtEncumberedWithPrat : 0;
                            decimal CredAmtEncumberedWithoutPrat = decimal.TryParse(row["CredAmtEncumberedWithoutPrat"]?.ToString(), out CredAmtEncumberedWithoutPrat) ? CredAmtEncumberedWithoutPrat : 0;
                            decimal CredAmtExpendedWithPrat = decimal.TryParse(row["CredAmtExpendedWithPrat"]?.ToString(), out CredAmtExpendedWithPrat) ? CredAmtExpendedWithPrat : 0;
                            decimal CredAmtExpendedWithoutPrat = decimal.TryParse(row["CredAmtExpendedWithoutPrat"]?.ToString(), out CredAmtExpendedWithoutPrat) ? CredAmtExpendedWithoutPrat : 0;
                            decimal PayrollHistoryWithPrat = decimal.TryParse(row["PayrollHistoryWithPrat"]?.ToString(), out PayrollHistoryWithPrat) ? PayrollHistoryWithPrat : 0;
                            decimal PayrollHistoryWithoutPrat = decimal.TryParse(row["PayrollHistoryWithoutPrat"]?.ToString(), out PayrollHistoryWithoutPrat) ? PayrollHistoryWithoutPrat : 0;
                            decimal StateCreditNeedsEncumbered = decimal.TryParse(row["StateCreditNeedsEncumbered"]?.ToString(), out StateCreditNeedsEncumbered) ? StateCreditNeedsEncumbered : 0;
                            decimal StateCreditLeftToPay = decimal.TryParse(row["StateCreditLeftToPay"]?.ToString(), out StateCreditLeftToPay) ? StateCreditLeftToPay : 0;
                            // Remembers which pay line carries the credit; the retirement rules
                            // below compare against it.
                            PratKey = int.TryParse(row["prat_autoinc_key"]?.ToString(), out PratKey) ? PratKey : 0;
                            hasSSR = true;
                            row["amountleft"] = StateCreditNeedsEncumbered > decimal.Zero && (CredAmtExpendedWithoutPrat == CredAmtExpendedWithPrat) ? StateCreditNeedsEncumbered.ToString("F2") : "0.00";

                            // Both branches put StateCreditNeedsEncumbered on the row and into
                            // GreatStateCredAmount; the first branch stores it as F2 text.
                            if (row["timespaid"]?.ToString() == "0" && CredAmtExpendedWithoutPrat == decimal.Zero)
                            {
                                GreatStateCredAmount = StateCreditNeedsEncumbered;
                                row["amountleft"] = GreatStateCredAmount.ToString("F2");
                            }
                            else
                            {
                                GreatStateCredAmount = StateCreditNeedsEncumbered;
                                row["amountleft"] = GreatStateCredAmount;
                            }

                            // Retirement code R cancels the credit: the row shows 0.00 and nothing
                            // is subtracted from retirement below.
                            if (row["prat_ret_code"]?.ToString() == "R")
                            {
                                row["amountleft"] = "0.00";
                                GreatStateCredAmount = decimal.Zero;
                            }
                        }
                        else
                        {
                            row["amountleft"] = "0.00";
                        }
                    }
                }

                //2nd part of SSr
                foreach (DataRow row in rowProof.AsEnumerable().Where(r => !string.IsNullOrEmpty(r.Field<string>("pycl_sp_name"))))
                {

                    string FigLine = row["pycl_sp_name"].ToString();
                    System.Console.WriteLine(FigLine);

                    // Only the calculation rows are adjusted: FICA, Medicare, retirement, fees,
                    // match and the state offset.
                    if (FigureLines.Contains(FigLine))
                    {
                        // SalaryTotal and LineTotal are used only for the per-line share of the
                        // credit.
                        decimal SalaryTotal = decimal.Parse(row["SalaryTotal"].ToString());
                        decimal LineTotal = decimal.Parse(row["LineTotal"].ToString());

                        // FICA and Medicare equal LineTotal minus NoFica, times the row's percent,
                        // computed in float: 30000 and 2000 at 0.062 give about 1736.
                        if (FigLine == "g_fnc_FigFica" || FigLine == "g_fnc_FigMedicare")
                        {
                            //custom SSR TL calc
                            row["amountleft"] = ((float.Parse(row["LineTotal"].ToString()) - float.Parse(row["NoFica"].ToString())) * float.Parse(row["pyby_percent"].ToString()));
                        }
                        else
                        {
                            //Since the Spread RT is connected to State CREDIT (first 4 yrs), meaning it will only ever spread if there is SC spread. If there is a case where something wont match that, refer to fica logic for spread check.
                            //RT Retirement
                            if (FigLine == "g_fnc_FigTeacherRtmt" || row["RetCode"].ToString() == "Z")
                            {
                                //if there's enough to overcome SC, Normal spread
                                if (int.Parse(row["prat_autoinc_key"].ToString()) == PratKey && !SpreadStateCred)
                                {
                                    // On the credit's pay line, retirement is the eligible total
                                    // times the percent minus the credit, floored at 0: 40000 at
                                    // 0.07 is 2800, and minus a 3000 credit it becomes 0.00.
                                    row["amountleft"] = decimal.Parse(row["TRSEligibleTotal"].ToString()) * decimal.Parse(row["pyby_percent"].ToString()) - GreatStateCredAmount;
                                    if (decimal.Parse(row["amountleft"].ToString()) < 0)
                                    {
                                        row["amountleft"] = "0.00";
                                    }
                                }
                                else if (SpreadStateCred)
                                {
                                    row["amountleft"] = decimal.Parse(row["TRSEligibleTotal"].ToString()) * decimal.Parse(row["pyby_percent"].ToString()) - GreatStateCredAmount * (LineTotal / SalaryTotal);
                                }
                                else
                                {
                                    // Pay lines without the credit get the eligible total times
                                    // the percent, with no deduction.
                                    row["amountleft"] = decimal.Parse(row["TRSEligibleTotal"].ToString()) * decimal.Parse(row["pyby_percent"].ToString());
                                }

                                //RT TL calc update logic
                                if (row["PYCP_RTMT"].ToString() == "-1")
                                {
                                    // When the retirement row is itself retirement-eligible, its
                                    // amount is added into its TRSEligibleTotal. The fee and match
                                    // loops below then read this larger figure.
                                    row["TRSEligibleTotal"] = decimal.Parse(row["TRSEligibleTotal"].ToString()) + (decimal.Parse(row["amountleft"].ToString()));
                                }

                                //RT Retirment Fees

                                foreach (DataRow row2 in rowProof.AsEnumerable().Where(r => r.Field<int>("prat_autoinc_key") == int.Parse(row["prat_autoinc_key"].ToString()) && r.Field<string>("pycl_sp_name") == "g_fnc_FigTeacherRtmtFees"))
                                {
                                    // The fee rate is a fixed 0.165 when RetCode is Z; otherwise
                                    // it is the fee row's own percent.
                                    decimal HBECost = row["RetCode"].ToString() == "Z" ? decimal.Parse("0.165") : decimal.Parse(row2["pyby_percent"].ToString());

                                    if (int.Parse(row2["prat_autoinc_key"].ToString()) == PratKey && !SpreadStateCred)
                                    {
                                        // On the credit's pay line, the credit is added back
                                        // before applying the rate, so fees cover the eligible
                                        // total plus the credit.
                                        row2["amountleft"] = ((decimal.Parse(row["TRSEligibleTotal"].ToString()) + GreatStateCredAmount) * HBECost);
                                    }
                                    else if (SpreadStateCred)
                                    {
                                        row2["amountleft"] = ((decimal.Parse(row["TRSEligibleTotal"].ToString()) + GreatStateCredAmount * (LineTotal / SalaryTotal)) * HBECost);
                                    }
                                    else
                                    {
                                        // Elsewhere, fees use the eligible total alone.
                                        row2["amountleft"] = (decimal.Parse(row["TRSEligibleTotal"].ToString()) * HBECost);
                                    }
                                }

                                //Match
                                foreach (DataRow row2 in rowProof.AsEnumerable().Where(r => r.Field<int>("prat_autoinc_key") == int.Parse(row["prat_autoinc_key"].ToString()) && r.Field<string>("pycl_sp_name") == "g_fnc_FigTeacherRtmtMatch"))
                                {

                                    if (int.Parse(row2["prat_autoinc_key"].ToString()) == PratKey && !SpreadStateCred)
                                    {
                                        // Match follows the fee rule, using the match row's own
                                        // percent.
                                        row2["amountleft"] = ((decimal.Parse(row["TRSEligibleTotal"].ToString()) + GreatStateCredAmount) * decimal.Parse(row2["pyby_percent"].ToString()));
                                    }
                                    else if (SpreadStateCred)
                                    {
                                        row2["amountleft"] = ((decimal.Parse(row["TRSEligibleTotal"].ToString()) + GreatStateCredAmount * (LineTotal / SalaryTotal)) * decimal.Parse(row2["pyby_percent"].ToString()));
                                    }
                                    else
                                    {
                                        row2["amountleft"] = (decimal.Parse(row["TRSEligibleTotal"].ToString()) * decimal.Parse(row2["pyby_percent"].ToString()));
                                    }

                                    // A HalfFedMatchSwitch of "1" halves the match, so 800 becomes
                                    // 400, with no rounding applied.
                                    if (row2["HalfFedMatchSwitch"].ToString() == "1") // fed match cut
                                    {
                                        row2["amountleft"] = decimal.Parse(row2["amountleft"].ToString()) * (decimal)0.5; //there is a way to schedule a round up, but modern bankers round no one likes that.
                                    }
                                }

                            }

                            // Calculation rows owed by the employee end at 0.00, whatever was
                            // figured above.
                            if (row["ExpType"].ToString() == "Employee") //if not deduction/rihu/state offset = District owed for all
                            {
                                row["amountleft"] = "0.00";
                            }
                        }
                    }
                }
                //needs to reset for next employees, only one PK should spread per employee
                PratKey = 0;
                GreatStateCredAmount = decimal.Zero;
                hasSSR = false;
            }
            // Clears any row filter on the default view before the final sort and copy.
            POProoflist.DefaultView.RowFilter = "";
            #endregion
        }
        catch (Exception ex)
        {
            // Second-half failures log the inner exception, which may be null, and return null.
            Logger.Error($"Second Half of Do Calculations Error: \r\n\r\n{ex.InnerException}");
            return null;
        }

        // Final order is employee, largest totalAmount first, PO number, then sort order.
        POProoflist.DefaultView.Sort = "employee, totalAmount DESC, prat_encnum, pycp_sort_order";
        // ToTable copies the sorted view, so the caller gets a new table in that order.
        ReturnDT = POProoflist.DefaultView.ToTable();

        return ReturnDT;
    }

    #endregion

    #region IDisposable
    /// <summary>
    /// Set by the first Dispose, so later calls do nothing.
    /// </summary>
    private bool disposedValue;

    /// <summary>
    /// Nothing owned here needs releasing; the logger and data access stay with whoever supplied
    /// them.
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
    /// Runs the disposing path once and tells the runtime not to finalize this object.
    /// </summary>
    public void Dispose()
    {
        Dispose(disposing: true);
        GC.SuppressFinalize(this);
    }
    #endregion

    #region SQL Methods

    /// <summary>
    /// Splits the records into chunks of 25, each run by DoEncumberTask on the shared connection
    /// and transaction, three chunks at a time. Example: 160 records make 7 chunks, run as groups
    /// of 3, 3 and 1.
    /// </summary>
    private void DoEncumber(List<SqlDataRecord> records, int FiscalYear, SqlConnection cn, SqlTransaction trans, DateTime POdate, PayrollDAL dal)
    {
        try
        {
            var recordChunks = SplitIntoChunks(records, 25);
            var tasks = new List<Action>();
            for (int i = 0; i <= recordChunks.Count - 1; i++)
            {
                var temp = recordChunks[i];
                // Copying the chunk into temp gives each lambda its own list; capturing the loop
                // index instead would read it after the loop had moved on.
                Action task = () => DoEncumberTask(temp, FiscalYear, cn, trans, POdate, dal);

                tasks.Add(task);
            }

            // Each group of three actions is waited on before the next group starts.
            var allTasks = SplitIntoChunks(tasks, 3);

            for (int i = 0; i <= allTasks.Count - 1; i++)
            {
                var temp = allTasks[i];
                var actionTasks = new List<Task>();

                foreach (var action in temp)
                {
                    // StartNew queues each action to run on a thread-pool thread.
                    var actionTask = Task.Factory.StartNew(action);
                    actionTasks.Add(actionTask);
                }

                // Blocks until the group finishes. Errors inside DoEncumberTask are logged there
                // and never reach this wait.
                Task.WaitAll(actionTasks.ToArray());

                foreach (var actionTask in actionTasks)
                {
                    // Each task is disposed once its group has completed.
                    actionTask.Dispose();
                }
            }
        }
        catch (Exception ex)
        {
            Logger.Error(ex.Message);
            System.Console.WriteLine(ex.Message);
            throw;
        }
    }

    /// <summary>
    /// Logs and swallows any error from its chunk, so other chunks keep running and DoEncumber
    /// never sees the failure.
    /// </summary>
    private void DoEncumberTask(List<SqlDataRecord> records, int FiscalYear, SqlConnection cn, SqlTransaction trans, DateTime POdate, PayrollDAL dal)
    {
        try
        {
            dal.EncumberPayrollPO(records, trans, cn, FiscalYear, POdate);
        }
        catch (Exception ex)
        {
            Logger.Error(ex.Message);
        }
    }

    /// <summary>
    /// Groups items by index divided by size: 60 records at 25 give chunks of 25, 25 and 10. An
    /// empty list gives no chunks, and a size of 0 throws DivideByZeroException.
    /// </summary>
    private List<List<SqlDataRecord>> SplitIntoChunks(List<SqlDataRecord> keys, int chunkSize)
    {
        return keys.Select((x, i) => new { Index = i, Value = x })
                   .GroupBy(x => x.Index / chunkSize)
                   .Select(x => x.Select(v => v.Value).ToList())
                   .ToList();
    }

    /// <summary>
    /// Same grouping for actions: 7 actions at size 3 give groups of 3, 3 and 1.
    /// </summary>
    private List<List<Action>> SplitIntoChunks(List<Action> items, int chunkSize)
    {
        return items.Select((x, i) => new { Index = i, Value = x })
                    .GroupBy(x => x.Index / chunkSize)
                    .Select(x => x.Select(v => v.Value).ToList())
                    .ToList();
    }

    #endregion
}
