/*
 * Fills a FlexReport template held by a print form with a plain list of strings and shows it,
 * either beside the caller or as a modal dialog. The constructor stores the logger and data access
 * from the business logic. It also creates the PrintForm and wires its four events to private
 * handlers that call straight back into that same form's update methods. The render methods call
 * these handlers directly too. Each render method sets a busy status, writes the report name,
 * system name and optional logo into named header fields, binds the list as a one-column table,
 * sets the document source, and restores the status in a finally block.
 */
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Winforms.Forms;
using System;
using System.Collections.Generic;
using System.Data;

namespace CYBELIO.Trends.Winforms
{
    public class BasicListReport
    {
        /// <summary>
        /// List and ReportName are kept by reference and not read until a render method runs, so
        /// changes the caller makes to the list before rendering still appear. One PrintForm is
        /// made per instance, so both render methods of an instance share the same form and report.
        /// </summary>
        public BasicListReport(IBusinessLogic businessLogic, SystemInfoModel systemSettings, List<string> List, string ReportName)
        {
            this.l_BusinessLogic = businessLogic;
            this.l_Logger = businessLogic.Logger;
            this.l_DataAccess = businessLogic.DataAccess;
            this.ObjectList = List;
            this.Report = ReportName;

            this.l_SystemSettings = systemSettings;

            // print form
            this.l_PrintForm = new PrintForm(businessLogic);

            // cursor
            this.l_PrintForm.UpdateCursor += new PrintForm.CursorStateDelegate(
                this.printFormCursor_StateChanged);

            // status pane
            this.l_PrintForm.UpdateStatusPane += new PrintForm.StatusPaneTextDelegate(
                this.printFormStatusPane_TextChanged);

            // report
            this.l_PrintForm.DisplayMessage +=
                new PrintForm.PrintFormMessageDelegate(
                    this.printFormDisplayMessage_Message);

            // document source
            this.l_PrintForm.UpdateSource += new PrintForm.FlexDocumentSourceDelegate(
                this.printFormDocumentSource_SourceChanged);
        }

        // Changes the cursor used to indicated progress
        private void printFormCursor_StateChanged(bool isBusy)
        {
            // Reached through the UpdateCursor event or called directly by the render methods;
            // either way the form itself applies the change, as with the other three handlers
            // below.
            this.l_PrintForm.updateCursorStatus(isBusy);
        }

        // Changes the text on the status pane
        private void printFormStatusPane_TextChanged(string newText)
        {
            this.l_PrintForm.updatePaneStatus(newText);
        }

        // document source
        private void printFormDocumentSource_SourceChanged(
            C1.Win.FlexReport.C1FlexReport report)
        {
            this.l_PrintForm.updateDocumentSource(report);
        }

        // Displays messages from wherever needed
        private void printFormDisplayMessage_Message(string message)
        {
            this.l_PrintForm.displayMessage(message);
        }

        // reference to the business logic object
        private IBusinessLogic l_BusinessLogic { get; }

        /// <summary>
        /// accessor to the database access object
        /// </summary>
        private IDataAccess l_DataAccess { get; }

        /// <summary>
        /// accessor to the logger
        /// </summary>
        private Serilog.ILogger l_Logger { get; }

        /// <summary>
        /// reference to the print preview form
        /// </summary>
        private PrintForm l_PrintForm { get; set; }

        /// <summary>
        /// reference to the system settings
        /// </summary>
        private SystemInfoModel l_SystemSettings { get; }
        /// <summary>
        /// Strings to print, one report row each; a null list makes the render loop throw, and the
        /// catch turns that into an error message.
        /// </summary>
        private List<string> ObjectList { get; set; }

        /// <summary>
        /// Written into the fieldReportName header field as the report title.
        /// </summary>
        private string Report { get; set; }


        /// <summary>
        /// Renders the loaded report.
        /// </summary>
        public void RenderReport()
        {
            //this is a little weird, but it helps
            this.l_PrintForm.Show();

            // update the status indicators
            this.printFormStatusPane_TextChanged(
                "Generating report, this could take a few minutes...");
            this.printFormCursor_StateChanged(true);

            // Status is set before the try so that the finally block's reset to Ready runs even if
            // the very first step fails.
            try
            {
                // The report is a template on the form; its fields are looked up by name and cast
                // to a field kind, so names and kinds here must match the template.
                C1.Win.FlexReport.C1FlexReport report =
                    this.l_PrintForm.flxBasicStringReport;

  
                C1.Win.FlexReport.ImageField fieldImage =
                    ((C1.Win.FlexReport.ImageField)
                    (report.Fields["fieldImage"]));

                C1.Win.FlexReport.TextField fldSysName =
                    ((C1.Win.FlexReport.TextField)(report.Fields["fldSysName"]));

                fldSysName.Width = 4000;

                C1.Win.FlexReport.TextField fldReportInfo =
                    ((C1.Win.FlexReport.TextField)
                    (report.Fields["fldReportInfo"]));

                C1.Win.FlexReport.TextField fieldReportName =
                    ((C1.Win.FlexReport.TextField)
                    (report.Fields["fieldReportName"]));

                fieldReportName.Text = Report;


                // A logo counts only if the array holds at least two bytes: GetUpperBound(0) is -1
                // for an empty array and 0 for a one-byte array, both below 1. Without a logo, the
                // system name and report info fields shift left to 100 to take the image's place.
                if (this.l_SystemSettings.SYSI_Logo == null ||
                    ((byte[])this.l_SystemSettings.SYSI_Logo).GetUpperBound(0) < 1)
                {
                    fldSysName.Left = 100;
                    fldReportInfo.Left = 100;
                }
                else
                {
                    fieldImage.Picture = this.l_SystemSettings.SYSI_Logo;
                }

                fldSysName.Text = this.l_SystemSettings.SYSI_name;



                // Each string, duplicates included, becomes its own row in a single Data column;
                // an empty list yields a table with no rows.
                DataTable dt = new DataTable();
                dt.Columns.Add("Data", typeof(string));

                foreach (string item in ObjectList)
                {
                    DataRow row = dt.NewRow();
                    row["Data"] = item;
                    dt.Rows.Add(row);
                }

                // The in-memory table is the recordset. The document source is set only after the
                // fields and data are in place, so the preview shows the finished report.
                report.DataSource.Recordset = dt;

                // Assign the connection string to the report
                string connectionString = "Provider=SQLOLEDB;" + l_DataAccess.ConnectionString;
                report.DataSource.ConnectionString = connectionString;

                // Set report source
                this.printFormDocumentSource_SourceChanged(report);

            }
            catch (Exception ex)
            {
                // Any failure above is shown through the form and logged as its message text only,
                // without the exception object.
                this.printFormDisplayMessage_Message(
                    "Error loading or rendering the report:\n" + ex.Message);

                this.l_Logger.Here().Error(ex.Message);
            }
            finally
            {
                // update the status indicators
                this.printFormStatusPane_TextChanged("Ready");
                // Runs on success and failure alike, so the form does not stay in the busy state.
                this.printFormCursor_StateChanged(false);
            }
        }

        /// <summary>
        /// Renders the loaded report in modal mode.
        /// </summary>
        public void RenderReportModal()
        {
            // update the status indicators
            this.printFormStatusPane_TextChanged(
                "Generating report, this could take a few minutes...");
            // Unlike RenderReport, the form is not shown first, so these status updates go to a
            // form that is not yet visible.
            this.printFormCursor_StateChanged(true);

            try
            {
                // The setup below repeats RenderReport step for step; a change to field names,
                // logo handling or data binding has to be made in both methods.
                C1.Win.FlexReport.C1FlexReport report =
                    this.l_PrintForm.flxBasicStringReport;


                C1.Win.FlexReport.ImageField fieldImage =
                    ((C1.Win.FlexReport.ImageField)
                    (report.Fields["fieldImage"]));

                C1.Win.FlexReport.TextField fldSysName =
                    ((C1.Win.FlexReport.TextField)(report.Fields["fldSysName"]));

                fldSysName.Width = 4000;

                C1.Win.FlexReport.TextField fldReportInfo =
                    ((C1.Win.FlexReport.TextField)
                    (report.Fields["fldReportInfo"]));

                C1.Win.FlexReport.TextField fieldReportName =
                    ((C1.Win.FlexReport.TextField)
                    (report.Fields["fieldReportName"]));

                fieldReportName.Text = Report;


                // Same two-byte logo rule as in RenderReport.
                if (this.l_SystemSettings.SYSI_Logo == null ||
                    ((byte[])this.l_SystemSettings.SYSI_Logo).GetUpperBound(0) < 1)
                {
                    fldSysName.Left = 100;
                    fldReportInfo.Left = 100;
                }
                else
                {
                    fieldImage.Picture = this.l_SystemSettings.SYSI_Logo;
                }

                fldSysName.Text = this.l_SystemSettings.SYSI_name;



                DataTable dt = new DataTable();
                dt.Columns.Add("Data", typeof(string));

                foreach (string item in ObjectList)
                {
                    DataRow row = dt.NewRow();
                    row["Data"] = item;
                    dt.Rows.Add(row);
                }

                report.DataSource.Recordset = dt;

                // Assign the connection string to the report
                string connectionString = "Provider=SQLOLEDB;" + l_DataAccess.ConnectionString;
                report.DataSource.ConnectionString = connectionString;

                // Set report source
                this.printFormDocumentSource_SourceChanged(report);

                // ShowDialog blocks until the user closes the preview, so the finally block resets
                // the status only after that; if an earlier step throws, this call is skipped and
                // the dialog never opens.
                this.l_PrintForm.ShowDialog();
            }
            catch (Exception ex)
            {
                this.printFormDisplayMessage_Message(
                    "Error loading or rendering the report:\n" + ex.Message);

                this.l_Logger.Here().Error(ex.Message);
            }
            finally
            {
                // update the status indicators
                this.printFormStatusPane_TextChanged("Ready");
                // Runs once the dialog has closed, or straight after an error was reported.
                this.printFormCursor_StateChanged(false);
            }
        }

    }
}
