using CYBELIO.BoldCode;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Winforms.Forms;
using C1.Win.FlexReport;
using Serilog;
using System;
using System.Data;
using static CYBELIO.Trends.Winforms.Forms.PrintForm;

namespace TrendsPayrollAuthorization.Classes;

/// <summary>
/// Builds the account-code check report for one payroll group, with optional error-only and
/// encumbrance filters and a choice of sort order.
/// </summary>
internal class PayrollOCASCodeReportClass
{
    private PayrollYearListModel Year;
    private PayrollGroupModel Group;
    /// <summary>
    /// 0 keeps only rows with a PO, 1 keeps only rows without one, and any other value keeps every
    /// row.
    /// </summary>
    private int ShowEncnumOptions;
    /// <summary>
    /// 1 keeps only rows where the code check produced an error text; any other value keeps every
    /// row.
    /// </summary>
    private int ShowAllCodes;
    /// <summary>
    /// 1 sorts by code first; any other value sorts by employee first.
    /// </summary>
    private int SortBy;

    public PayrollOCASCodeReportClass(IBusinessLogic businessLogic, SystemInfoModel systemSettings,
    PayrollYearListModel year, PayrollGroupModel group, int showencnumoptions, int showallcodes, int sortby)
    {
        l_BusinessLogic = businessLogic;
        l_Logger = businessLogic.Logger;
        l_DataAccess = businessLogic.DataAccess;
        l_SystemSettings = systemSettings;
        l_PrintForm = new PrintForm(businessLogic);
        Group = group;
        Year = year;
        ShowEncnumOptions = showencnumoptions;
        ShowAllCodes = showallcodes;
        SortBy = sortby;
        l_PrintForm.UpdateCursor += printFormCursor_StateChanged;
        l_PrintForm.UpdateStatusPane += printFormStatusPane_TextChanged;
        l_PrintForm.DisplayMessage += printFormDisplayMessage_Message;
        l_PrintForm.UpdateSource += printFormDocumentSource_SourceChanged;
    }

    private void printFormCursor_StateChanged(bool isBusy)
    {
        l_PrintForm.updateCursorStatus(isBusy);
    }

    private void printFormStatusPane_TextChanged(string newText)
    {
        l_PrintForm.updatePaneStatus(newText);
    }

    private void printFormDocumentSource_SourceChanged(C1FlexReport report)
    {
        l_PrintForm.updateDocumentSource(report);
    }
    private void printFormDisplayMessage_Message(string message)
    {
        l_PrintForm.displayMessage(message);
    }

    #region "Properties"

    /// <summary>
    /// The BusinessLogic class reference
    /// </summary>
    private IBusinessLogic l_BusinessLogic { get; }

    /// <summary>
    /// The DataAccess interface reference
    /// </summary>
    private IDataAccess l_DataAccess { get; }

    /// <summary>
    /// Serilog logger variable
    /// </summary>
    private ILogger l_Logger { get; }

    /// <summary>
    /// Form that will print the report
    /// </summary>
    private PrintForm l_PrintForm { get; set; }

    /// <summary>
    /// System settings profile
    /// </summary>
    private SystemInfoModel l_SystemSettings { get; }

    #endregion

    /// <summary>
    /// Generates the report and shows the tabbed Print Form for user to view/print
    /// </summary>
    public void RenderReport()
    {
        l_PrintForm.Show();
        printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");
        printFormCursor_StateChanged(true);

        try
        {
            C1FlexReport frxOCASPayroll = l_PrintForm.flxOCASPayroll;

            frxOCASPayroll.Fields["fldSysName"].Text = l_SystemSettings.SYSI_name;

            DataTable dtOCAS = new();
            BoldCode bcCodeEditor = new(l_BusinessLogic);

            // The payroll BLL is disposed as soon as the table has been read.
            using (PayrollBLL payrollBLL = new(l_Logger, l_DataAccess))
            {
                dtOCAS = payrollBLL.PayrollOCASReport(Group.PayrollKey);
            }

            // When this branch is skipped, OCASError and RolledCodeSort stay as the query returned
            // them, and both the filter and the sort rely on those columns.
            if (l_SystemSettings.SYSI_dist_letter != "V") //Only one district does not use BoldCode to validate OCAS Codes
            {
                foreach (DataRow row in dtOCAS.Rows)
                {
                    // Dashes are removed before checking, so "10-200-30" is checked as "1020030";
                    // leading line breaks are trimmed so that a clean line compares equal to ''.
                    row["OCASError"] = bcCodeEditor.EditCheckLine(row["FullCodeRolled"].ToString().Replace("-", ""), Year.PayrollYear, true, "").TrimStart('\n', '\r');
                    // The sort key uses the same dash-free code as the check.
                    row["RolledCodeSort"] = row["FullCodeRolled"].ToString().Replace("-", "");
                }
            }

            // Get a dataview of the table and filter it based on a variable
            DataView oDV = new DataView(dtOCAS);

            string showAllCodesFilter;
            string showEncnumOptionsFilter;
            string sFilter;

            showAllCodesFilter = "";
            showEncnumOptionsFilter = "";
            sFilter = "";

            // Set the filter for the dataview based on user selection.
            // Assign the dataview to the report.
            // Show the report.

            // Filter is set to show table rows that have the different options that the user has selected.
            if (ShowAllCodes == 1)
            {
                // The trailing spaces let this text be joined with " and " without any further
                // spacing.
                showAllCodesFilter = "OCASError <> '' ";
            }


            if (ShowEncnumOptions == 0)
            {
                showEncnumOptionsFilter = "PO <> 0 ";
            }
            else if (ShowEncnumOptions == 1)
            {
                showEncnumOptionsFilter = "PO = 0 ";
            }


            // The two if statements set the filter for the table based on if Show All is checked or not
            // then if Only Encumbrance, Only general or all lines are selected.
            if(showAllCodesFilter != "" && showEncnumOptionsFilter != "")
            {
                // Example: both options set gives "OCASError <> ''  and PO <> 0 ".
                sFilter = showAllCodesFilter + " and " + showEncnumOptionsFilter;
            }
            else if (showAllCodesFilter != "" && showEncnumOptionsFilter == "")
            {
                sFilter = showAllCodesFilter ?? "" ;
            }
            else if (showAllCodesFilter == "" && showEncnumOptionsFilter != "")
            {
                sFilter = showEncnumOptionsFilter ?? "";
            }

            // Sort order is determined by the SortBy passed to this class
            oDV.RowFilter = sFilter;
            // PO is always the last sort key, so lines with the same employee and code come out in
            // a fixed order.
            oDV.Sort = SortBy == 1 ? "RolledCodeSort, employee, PO" : "employee, RolledCodeSort, PO";

            // The report binds to the filtered, sorted view, not to the raw table.
            frxOCASPayroll.DataSource.Recordset = oDV;
            frxOCASPayroll.DataSource.ConnectionString = "Provider=SQLOLEDB;" + l_DataAccess.ConnectionString;

            printFormDocumentSource_SourceChanged(frxOCASPayroll);
        }
        catch (Exception ex)
        {
            printFormDisplayMessage_Message("Error loading or rendering the report:\n" + ex.Message);
            l_Logger.Here().Error(ex.Message);
        }
        finally
        {
            printFormStatusPane_TextChanged("Ready");
            printFormCursor_StateChanged(false);
        }
    }
}
