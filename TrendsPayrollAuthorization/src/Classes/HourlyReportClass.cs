/*
 * Prints the hourly report for one year and payroll group in the shared print form. The
 * constructor stores the year and group, creates the print form, and wires its cursor, status,
 * message and source events to handlers that forward to that same form. RenderReport shows the
 * form and marks it busy. It fills the report's two parameters and system-name field, gives it a
 * connection string and passes it to the form. At the end it always restores "Ready" and the
 * normal cursor.
 */
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Winforms.Forms;
using C1.Win.FlexReport;
using Serilog;
using System;
using static CYBELIO.Trends.Winforms.Forms.PrintForm;

namespace TrendsPayrollAuthorization.Classes;

public class HourlyReportClass
{
    /// <summary>
    /// Group number and year from the constructor, passed to the report as pGroup and pYear.
    /// </summary>
    private int PRGRP;
    private int Year;

    public HourlyReportClass(IBusinessLogic businessLogic, SystemInfoModel systemSettings, int year, int prgrp)
    {
        l_BusinessLogic = businessLogic;
        l_Logger = businessLogic.Logger;
        l_DataAccess = businessLogic.DataAccess;
        l_SystemSettings = systemSettings;
        l_PrintForm = new PrintForm(businessLogic);
        Year = year;
        PRGRP = prgrp;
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
            C1FlexReport frxHourlyReport = l_PrintForm.flxHourlyReport;
            // No recordset is assigned here; the report receives only these two parameters and the
            // connection string below.
            frxHourlyReport.Parameters["pYear"].Value = Year;
            frxHourlyReport.Parameters["pGroup"].Value = PRGRP;

            // The fldSysName field text is taken from the settings profile's system name.
            frxHourlyReport.Fields["fldSysName"].Text = l_SystemSettings.SYSI_name;

            frxHourlyReport.DataSource.ConnectionString = "Provider=SQLOLEDB;" + l_DataAccess.ConnectionString;

            printFormDocumentSource_SourceChanged(frxHourlyReport);
        }
        catch (Exception ex)
        {
            // Any exception from the steps above lands here: the message is shown in the form and
            // logged, and the report is not handed to the form.
            printFormDisplayMessage_Message("Error loading or rendering the report:\n" + ex.Message);
            l_Logger.Here().Error(ex.Message);
        }
        finally
        {
            // Runs after success or failure, so the form never stays in the busy state.
            printFormStatusPane_TextChanged("Ready");
            printFormCursor_StateChanged(false);
        }
    }
}
