/*
 * Prints the payroll PO encumbrance proof list for caller-supplied rows in a dedicated encumber
 * print form. The constructor passes the rows, the closePOs flag, FY and a label reference into
 * that form, then wires the form's four events to handlers that forward back into it. RenderReport
 * sets the busy status and binds the rows and connection string to the form's report. It hides the
 * employee footer when there is a single employee and hands the report over. Finally it resets the
 * status and opens the form modally.
 */
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Winforms.Forms;
using C1.Win.FlexReport;
using Serilog;
using System;
using System.Data;
using TrendsPayrollAuthorization.Forms;
using System.Windows.Forms;
using static TrendsPayrollAuthorization.Forms.PrintFormEncumber;

namespace TrendsPayrollAuthorization.Classes;

public class PayrollPOEncumberProofList
{
    /// <summary>
    /// The same DataTable goes both to the form and to Records, so both refer to one table.
    /// </summary>
    public PayrollPOEncumberProofList(IBusinessLogic businessLogic, SystemInfoModel systemSettings, DataTable records, bool multiEmployee, bool closePOs, int FY, ref Label actionLabel)
    {
        l_BusinessLogic = businessLogic;
        l_Logger = businessLogic.Logger;
        l_DataAccess = businessLogic.DataAccess;
        l_SystemSettings = systemSettings;
        l_PrintForm = new PrintFormEncumber(businessLogic, records, closePOs, FY, ref actionLabel);
        MultiEmployee = multiEmployee;
        Records = records;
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
    private PrintFormEncumber l_PrintForm { get; set; }

    /// <summary>
    /// System settings profile
    /// </summary>
    private SystemInfoModel l_SystemSettings { get; }
    /// <summary>
    /// When false, the report's Employee_Footer section is hidden before rendering.
    /// </summary>
    private bool MultiEmployee { get; }
    private DataTable Records { get; set; }
    #endregion

    /// <summary>
    /// Generates the report and shows the tabbed Print Form for user to view/print
    /// </summary>
    public void RenderReport()
    {
        // The form is not shown yet, so these status and cursor updates are applied before it
        // becomes visible.
        printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");
        printFormCursor_StateChanged(true);

        try
        {
            C1FlexReport flxPOEncList = l_PrintForm.flxPayrollPOEncumberProofList; // load our FlexReport w/embedded styles
            if (!MultiEmployee)
            {
                flxPOEncList.Sections["Employee_Footer"].Visible = false;
            }

            flxPOEncList.DataSource.Recordset = Records;
            flxPOEncList.DataSource.ConnectionString = "Provider=SQLOLEDB;" + l_DataAccess.ConnectionString;

            printFormDocumentSource_SourceChanged(flxPOEncList);
        }
        catch (Exception ex)
        {
            // On failure the message goes to the form and the log, and the finally block still
            // opens the form even though the report was never passed to it.
            printFormDisplayMessage_Message("Error loading or rendering the report:\n" + ex.Message);
            l_Logger.Here().Error(ex.Message);
        }
        finally
        {
            printFormStatusPane_TextChanged("Ready");
            printFormCursor_StateChanged(false);
            // ShowDialog blocks until the user closes the form, so RenderReport returns only then;
            // its result is discarded.
            _ = l_PrintForm.ShowDialog();
        }
    }
}
