using System;
using System.Data;
using CYBELIO.BoldCode;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Winforms.Forms;
using Serilog;
using Serilog.Core;

namespace TrendsAccountsPayableSetup.Classes
{
    /// <summary>
    /// Builds the accounts payable account code report for one year. Outside village districts,
    /// each code's edit-check error text is stored on its row.
    /// </summary>
    internal class APOCASReport
    {
        private int Year;
        /// <summary>
        /// A value of 1 limits the report to rows whose OCASError is not blank. Any other value
        /// leaves the rows unfiltered.
        /// </summary>
        private int ShowAllCodes;

        //Constructor
        #region Constructor

        public APOCASReport(IBusinessLogic businessLogic, SystemInfoModel systemSettings, int year, int showallcodes)
        {
            //Set the buslog, data access, and logger variable using the business logic object passed
            l_BusinessLogic = businessLogic;
            // The logger and data access come from the business logic object, so all three share
            // the same context.
            l_Logger = businessLogic.Logger;
            l_DataAccess = businessLogic.DataAccess;
            //Set the systemsettings object to the passed value
            l_SystemSettings = systemSettings;
            //Instantiate the PrintForm
            l_PrintForm = new PrintForm(businessLogic);
            //Set local variable to passed value
            Year = year;
            // The year is used both to fetch the rows and to run the per-code edit check.
            ShowAllCodes = showallcodes;

            //Register custom PrintForm events
            l_PrintForm.UpdateCursor += printFormCursor_StateChanged;
            // These handlers are also called directly inside RenderReport, so direct calls and
            // PrintForm-raised events go through the same path.
            l_PrintForm.UpdateStatusPane += printFormStatusPane_TextChanged;
            l_PrintForm.DisplayMessage += printFormDisplayMessage_Message;
            l_PrintForm.UpdateSource += printFormDocumentSource_SourceChanged;
        }

        //Event procedures for custom PrintForm events
        private void printFormCursor_StateChanged(bool isBusy)
        {
            //Call the PrintForm cursor procedure to handle updating the cursor state
            l_PrintForm.updateCursorStatus(isBusy);
        }
        private void printFormStatusPane_TextChanged(string newText)
        {
            //Call the PrintForm status pane procedure to handle updating the pane text
            l_PrintForm.updatePaneStatus(newText);
        }
        /// <summary>
        /// Hands the bound report to the print form for display.
        /// </summary>
        private void printFormDocumentSource_SourceChanged(C1.Win.FlexReport.C1FlexReport report)
        {
            //Call the PrintForm procedure to handle updating the report document source
            l_PrintForm.updateDocumentSource(report);
        }

        private void printFormDisplayMessage_Message(string message)
        {
            //Call the PrintForm procedure to display a message
            l_PrintForm.displayMessage(message);
        }
        #endregion

        #region Properties

        private IBusinessLogic l_BusinessLogic { get; }
        private IDataAccess l_DataAccess { get; }
        private ILogger l_Logger { get; }
        private PrintForm l_PrintForm { get; set; }
        private SystemInfoModel l_SystemSettings { get; }
        #endregion
        /// <summary>
        /// Shows the print form first so status and cursor updates are visible while rows are
        /// fetched and checked. This can take minutes on large years.
        /// </summary>
        public void RenderReport()
        {
            //Show the PrintForm (which is hidden)
            l_PrintForm.Show();

            //Call the PrintForm status pane procedure to handle updating the pane text
            printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");

            //Call the PrintForm cursor procedure to handle updating the cursor state
            printFormCursor_StateChanged(true);

            // Every failure in loading, checking or binding is shown to the user and logged. The
            // finally block always resets the pane to "Ready" and clears the busy cursor, even
            // after an error.
            try
            {
                //Set the name of the system field
                ((C1.Win.FlexReport.TextField)l_PrintForm.flxOCASAPSetupReports.Fields["fldSysName"]).Text = l_SystemSettings.SYSI_name;

                //Instantiate new data table
                DataTable p_dt = new DataTable();
                // One checker instance is reused for every row in the loop below.
                BoldCode l_BoldCode = new BoldCode(l_BusinessLogic);
                //Class for business logic
                using (AccountsBLL accountsBLL = new AccountsBLL(l_Logger, l_DataAccess))
                {
                    //Set data table to the rows returned from the DAL
                    p_dt = accountsBLL.APOCASReport(Year);
                }

                //Check if the system type is not Village
                if (l_SystemSettings.SYSI_dist_letter != "V")
                {
                    //Loop through each row in the data table
                    foreach (DataRow r in p_dt.Rows)
                    {
                        //Set the OCASError column to the calculated edit check check value
                        r["OCASError"] = l_BoldCode.EditCheckLine(r["FullCodeRolled"].ToString().Replace("-", ""), Year, false, "").TrimStart(new char[] {'\n', '\r'});
                        // The sort key is the rolled code with dashes removed. It is filled only
                        // outside village districts, so village rows keep whatever the data layer
                        // returned.
                        r["RolledCodeSort"] = r["FullCodeRolled"].ToString().Replace("-", "");
                    }
                }

                //Initialize row filter variables
                DataView dv = new DataView(p_dt);
                // At most one filter part is set here. If both stay empty, the filter is an empty
                // string and the view shows every row.
                string firstPart = "";
                string secondPart = "";
                string fullString = "";

                //If all codes check box is checked
                if (ShowAllCodes == 1)
                {
                    //Filter to only show non-blank error codes
                    firstPart = "OCASError <> '' ";

                }

                //Setup full filter
                if ((firstPart != "") && (secondPart != ""))
                    fullString = firstPart + " and " + secondPart;
                else if ((firstPart != "") && (secondPart == ""))
                    fullString = firstPart;
                else if ((firstPart == "") && (secondPart != ""))
                    fullString = secondPart;

                //Set the row filter
                dv.RowFilter = fullString;

                //Set the data source for the document
                l_PrintForm.flxOCASAPSetupReports.DataSource.Recordset = dv;
                // The data source prefixes an OLE DB provider to the data layer's connection
                // string. The rows themselves come from the view assigned above.
                l_PrintForm.flxOCASAPSetupReports.DataSource.ConnectionString = @"Provider=SQLOLEDB;" + l_DataAccess.ConnectionString;

                //Call the PrintForm procedure to handle updating the report document source
                printFormDocumentSource_SourceChanged(l_PrintForm.flxOCASAPSetupReports);
            }
            catch (Exception e)
            {
                //Call the PrintForm method to display the message
                printFormDisplayMessage_Message("Error loading or rendering the report:\n" + e.Message);

                //Log the error message
                l_Logger.Here().Error(e.Message);
            }
            finally
            {
                //Call the PrintForm status pane procedure to handle updating the pane text
                printFormStatusPane_TextChanged("Ready");

                //Call the PrintForm cursor procedure to handle updating the cursor state
                printFormCursor_StateChanged(false);
            }
        }
    }
}
