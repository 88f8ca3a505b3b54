/*
 * Shows a report of caller-supplied rows in the shared print form. The constructor takes the
 * logger and data access from the business logic, creates the print form, and wires the form's
 * four events to handlers that call straight back into that same form. RenderReport shows the form
 * and marks it busy. It then binds the table and connection string to the form's close-payroll PO
 * proof list report and hands the report to the form. Whether or not that succeeds, it resets the
 * status to "Ready" and clears the busy cursor.
 */
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Winforms.Forms;
using C1.Win.FlexReport;
using Serilog;
using System;
using System.Data;
using static CYBELIO.Trends.Winforms.Forms.PrintForm;

namespace TrendsPayrollAuthorization.Classes;

public class ClosePayrollPOProofList
{
    /// <summary>
    /// Each instance creates and owns one print form, and the event subscriptions must come after
    /// it is created because they attach to that instance.
    /// </summary>
    public ClosePayrollPOProofList(IBusinessLogic businessLogic, SystemInfoModel systemSettings, DataTable records)
    {
        l_BusinessLogic = businessLogic;
        l_Logger = businessLogic.Logger;
        l_DataAccess = businessLogic.DataAccess;
        l_SystemSettings = systemSettings;
        l_PrintForm = new PrintForm(businessLogic);
        Records = records;
        l_PrintForm.UpdateCursor += printFormCursor_StateChanged;
        l_PrintForm.UpdateStatusPane += printFormStatusPane_TextChanged;
        l_PrintForm.DisplayMessage += printFormDisplayMessage_Message;
        l_PrintForm.UpdateSource += printFormDocumentSource_SourceChanged;
    }
    /// <summary>
    /// Each of the four handlers only forwards its argument to the matching method on the print
    /// form, so raising an event and calling the handler directly have the same effect.
    /// </summary>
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
    /// <summary>
    /// Rows bound as the report's recordset; this holds a reference to the caller's table, not a
    /// copy.
    /// </summary>
    private DataTable Records { get; set; }
    #endregion

    /// <summary>
    /// Generates the report and shows the tabbed Print Form for user to view/print
    /// </summary>
    public void RenderReport()
    {
        // The form is shown first so the progress message and busy cursor below appear while the
        // report is being bound.
        l_PrintForm.Show();
        printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");
        printFormCursor_StateChanged(true);

        try
        {
            C1.Win.FlexReport.C1FlexReport frxClosePRPOProofList = l_PrintForm.flxClosePRPOProofList;

            frxClosePRPOProofList.DataSource.Recordset = Records;
            // The OLE DB provider name is prepended to the data access connection string.
            frxClosePRPOProofList.DataSource.ConnectionString = "Provider=SQLOLEDB;" + l_DataAccess.ConnectionString;

            printFormDocumentSource_SourceChanged(frxClosePRPOProofList);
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
