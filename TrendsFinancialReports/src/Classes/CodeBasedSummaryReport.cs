using CYBELIO.BoldCode;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using static CYBELIO.Trends.Data.BLL.FinancialReportsBLL;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Winforms.Forms;
using C1.Win.FlexReport;
using Serilog;
using System;
using System.Data;

namespace TrendsFinancialReports.Classes
{
    public class CodeBasedSummaryReport
    {

        /// <summary>
        /// Logger and data access come from the business logic object, so it must not be null. The
        /// print form is built once here and reused by every render.
        /// </summary>
        public CodeBasedSummaryReport(IBusinessLogic businessLogic, SystemInfoModel systemSettings, CodeBasedSummaryFilters filters)
        {
            l_BusinessLogic = businessLogic;
            l_Logger = businessLogic.Logger;
            l_DataAccess = businessLogic.DataAccess;
            l_SystemSettings = systemSettings;
            l_ReportFilters = filters;

            l_PrintForm = new PrintForm(businessLogic);
            l_PrintForm.UpdateCursor += new PrintForm.CursorStateDelegate(printFormCursor_StateChanged);
            l_PrintForm.UpdateStatusPane += new PrintForm.StatusPaneTextDelegate(printFormStatusPane_TextChanged);
            l_PrintForm.DisplayMessage += new PrintForm.PrintFormMessageDelegate(printFormDisplayMessage_Message);
            l_PrintForm.UpdateSource += new PrintForm.FlexDocumentSourceDelegate(printFormDocumentSource_SourceChanged);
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

        private IBusinessLogic l_BusinessLogic { get; }
        private IDataAccess l_DataAccess { get; }
        private ILogger l_Logger { get; }

        private PrintForm l_PrintForm { get; set; }
        private SystemInfoModel l_SystemSettings { get; }
        private CodeBasedSummaryFilters l_ReportFilters { get; set; }


        /// <summary>
        /// Returns the rows for the filter's ReportSQL and echoes the SQL text to console output.
        /// The third argument is passed through to GetDataTable unchanged.
        /// </summary>
        private DataTable BuildDTMain()
        {
            string mainSQL = l_ReportFilters.ReportSQL;
            Console.Write(mainSQL);
            return l_DataAccess.GetDataTable(mainSQL, null, 600);
        }
        /// <summary>
        /// Looks up the top fund for the report year through a lookup object that is disposed when
        /// the using block ends. The empty initial value is replaced by whatever GetTopFund
        /// returns, and the result feeds the topFund report parameter.
        /// </summary>
        private string getMaxFund()
        {
            string topFund = "";
            using (GeneralLookupsBLL l_LookupsBLL = new GeneralLookupsBLL(l_Logger, l_DataAccess))
            {
                topFund =  l_LookupsBLL.GetTopFund(l_ReportFilters.ReportYear);
            }
            return topFund;
        }


        public void RenderReport()
        {
            l_PrintForm.Show();  // the print form will show before the report is complete
            // Status text and busy cursor are set before the try block, so the finally block
            // undoes them on both success and failure.
            printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");
            printFormCursor_StateChanged(true);
            try
            {
                C1FlexReport flxCodeSummary = l_PrintForm.flxCodeSummary;
                //get all report objects in a friendly format for assignments
                ImageField FieldImage = (ImageField)flxCodeSummary.Fields["FieldImage"];
                TextField fldSysName = (TextField)flxCodeSummary.Fields["fldSysName"];
                TextField fieldReportName = (TextField)flxCodeSummary.Fields["fieldReportName"] ;
                fldSysName.Width = 4000;
                TextField fldDim1 = (TextField)flxCodeSummary.Fields["fldDim1"];
                TextField fldDim2 = (TextField)flxCodeSummary.Fields["fldDim2"];
                TextField fldDim3 = (TextField)flxCodeSummary.Fields["fldDim3"];
                TextField fldDim4 = (TextField)flxCodeSummary.Fields["fldDim4"];
                TextField fldDimDetail1 = (TextField)flxCodeSummary.Fields["fldDimDetail1"];
                TextField fldDimDetail2 = (TextField)flxCodeSummary.Fields["fldDimDetail2"];
                TextField fldDimDetail3 = (TextField)flxCodeSummary.Fields["fldDimDetail3"];
                TextField fldDimDetail4 = (TextField)flxCodeSummary.Fields["fldDimDetail4"];
                TextField fldProjClassDim = (TextField)flxCodeSummary.Fields["fldProjClassDim"];
                // Group and section names, spaces included, must match those defined in the
                // flxCodeSummary layout.
                Group grpObjectClass = flxCodeSummary.Groups["Object Class"];
                Group grpFunctionClass = flxCodeSummary.Groups["Function Class"];
                Group grpProjectClass = flxCodeSummary.Groups["Project Class"];
                Group grpSiteClass = flxCodeSummary.Groups["Site Class"];
                Section secObjectClass = flxCodeSummary.Sections["Object Class_Footer"];
                Section secFunctionClass = flxCodeSummary.Sections["Function Class_Footer"];
                Section secProjectClass = flxCodeSummary.Sections["Project Class_Footer"]; ;
                Section secSiteClass = flxCodeSummary.Sections["Site Class_Footer"];
                //get the report objects specific to the report we are rendering
                if (l_ReportFilters.DateFilter)
                {
                    // fldExtra is looked up and filled only when date filtering is on; otherwise
                    // it keeps the text from the layout.
                    TextField fldExtra = (TextField)flxCodeSummary.Fields["fldExtra"];
                    fldExtra.Text = l_ReportFilters.DateFriendlyString;
                }
                byte[] imgData = (byte[])l_SystemSettings.SYSI_Logo;
                // A null logo casts to null and the null test short-circuits before GetUpperBound.
                // An array of one byte has upper bound 0, so it also counts as no logo. In that
                // case the system name moves to left position 100 instead of sitting beside the
                // picture.
                if (l_SystemSettings.SYSI_Logo == null || imgData.GetUpperBound(0) < 1)
                {
                    fldSysName.Left = 100;
                }
                else
                {
                    FieldImage.Picture = l_SystemSettings.SYSI_Logo;
                }
                fldSysName.Text = l_SystemSettings.SYSI_name;
                // The title is built from the select type, for example "Function" gives "Function
                // Summary Report".
                fieldReportName.Value = l_ReportFilters.ReportSelectType + " Summary Report";
                flxCodeSummary.Parameters["topFund"].Value = getMaxFund();
                // The data is attached before the branches below, so a branch only changes
                // grouping and column bindings, not the rows.
                flxCodeSummary.DataSource.Recordset = BuildDTMain();

                //hides group footer sections plus any unneeded dimension specified for the report
                if (l_ReportFilters.ReportSelectType == "Function")
                {
                    // The Function layout removes the object and project class groups by clearing
                    // GroupBy and collapsing their footers to zero height. The function class
                    // group breaks on funcGroup, and column 1 shows dmv4_number labelled Func.
                    grpObjectClass.GroupBy = "";
                    secObjectClass.Height = 0;
                    grpProjectClass.GroupBy = "";
                    secProjectClass.Height = 0;
                    fldDim1.Text = "Func";
                    fldDimDetail1.Text = "=dmv4_number";
                    grpFunctionClass.GroupBy = "funcGroup";
                    secFunctionClass.Visible = true;
                    // When site is requested it takes the next free column, here column 2, and
                    // shows the site class footer. The site group's own GroupBy is never changed
                    // and stays as the layout defines it.
                    if (l_ReportFilters.AddSiteToReport) 
                    {
                        fldDim2.Visible = true;
                        fldDimDetail2.Visible = true;
                        fldDim2.Text = "Site";
                        fldDimDetail2.Text = "=dmv9_number";
                        secSiteClass.Visible = true;
                    }
                }
                else if (l_ReportFilters.ReportSelectType == "Project")
                {
                    // Project mirrors Function with the project and function roles swapped: the
                    // project class group breaks on funcGroup, and column 1 shows dmv3_number.
                    grpObjectClass.GroupBy = "";
                    secObjectClass.Height = 0;
                    grpFunctionClass.GroupBy = "";
                    secFunctionClass.Height = 0;
                    fldDim1.Text = "Proj";
                    fldDimDetail1.Text = "=dmv3_number";
                    grpProjectClass.GroupBy = "funcGroup";
                    secProjectClass.Visible = true;
                    if (l_ReportFilters.AddSiteToReport) 
                    {
                        fldDim2.Visible = true;
                        fldDimDetail2.Visible = true;
                        fldDim2.Text = "Site";
                        fldDimDetail2.Text = "=dmv9_number";
                        secSiteClass.Visible = true;
                    }
                }
                else if (l_ReportFilters.ReportSelectType == "Object")
                {
                    // Object keeps only the object class group, grouped on funcGroup, with
                    // dmv5_number in column 1.
                    grpFunctionClass.GroupBy = "";
                    secFunctionClass.Height = 0;
                    grpProjectClass.GroupBy = "";
                    secProjectClass.Height = 0;
                    fldDim1.Text = "Obj";
                    fldDimDetail1.Text = "=dmv5_number";
                    grpObjectClass.GroupBy = "funcGroup";
                    secObjectClass.Visible = true;
                    if (l_ReportFilters.AddSiteToReport) 
                    {
                        fldDim2.Visible = true;
                        fldDimDetail2.Visible = true;
                        fldDim2.Text = "Site";
                        fldDimDetail2.Text = "=dmv9_number";
                        secSiteClass.Visible = true;
                    }
                }
                else if (l_ReportFilters.ReportSelectType == "Function-Object")
                {
                    // Function-Object groups like Function but adds Obj, bound to dmv5_number, in
                    // column 2, so a requested site moves to column 3.
                    grpObjectClass.GroupBy = "";
                    secObjectClass.Height = 0;
                    grpProjectClass.GroupBy = "";
                    secProjectClass.Height = 0;
                    fldDim1.Text = "Func";
                    fldDimDetail1.Text = "=dmv4_number";
                    grpFunctionClass.GroupBy = "funcGroup";
                    secFunctionClass.Visible = true;
                    fldDim2.Visible = true;
                    fldDimDetail2.Visible = true;
                    fldDim2.Text = "Obj";
                    fldDimDetail2.Text = "=dmv5_number";
                    if (l_ReportFilters.AddSiteToReport) 
                    {
                        fldDim3.Visible = true;
                        fldDimDetail3.Visible = true;
                        fldDim3.Text = "Site";
                        fldDimDetail3.Text = "=dmv9_number";
                        secSiteClass.Visible = true;
                    }
                }
                else if (l_ReportFilters.ReportSelectType == "Project-Function-Object")
                {
                    // The two project-led types drop the object and function class groups. The
                    // project class group stays only when project totals are requested.
                    grpObjectClass.GroupBy = "";
                    secObjectClass.Height = 0;
                    // With totals on, the project group breaks on dmv3_number itself rather than
                    // funcGroup, and fldProjClassDim is bound to the project number.
                    if(l_ReportFilters.PrintProjectTotals)
                    {
                        fldProjClassDim.Text = "=dmv3_number";
                        grpProjectClass.GroupBy = "dmv3_number";
                        secProjectClass.Visible = true;
                    }
                    else 
                    {
                        grpProjectClass.GroupBy = "";
                        secProjectClass.Height = 0;
                    }
                    grpFunctionClass.GroupBy = "";
                    secFunctionClass.Height = 0;
                    fldDim1.Text = "Proj";
                    fldDimDetail1.Text = "=dmv3_number";
                    fldDim2.Visible = true;
                    fldDimDetail2.Visible = true;
                    fldDim2.Text = "Func";
                    fldDimDetail2.Text = "=dmv4_number";
                    fldDim3.Visible = true;
                    fldDimDetail3.Visible = true;
                    fldDim3.Text = "Obj";
                    fldDimDetail3.Text = "=dmv5_number";
                    // Columns 1 to 3 hold Proj, Func and Obj, so site lands in column 4, the last
                    // dimension column.
                    if (l_ReportFilters.AddSiteToReport) 
                    {
                        fldDim4.Visible = true;
                        fldDimDetail4.Visible = true;
                        fldDim4.Text = "Site";
                        fldDimDetail4.Text = "=dmv9_number";
                        secSiteClass.Visible = true;
                    }
                }
                else if (l_ReportFilters.ReportSelectType == "Project-Function")
                {
                    // Project-Function matches Project-Function-Object except that no Obj column
                    // is added, so site goes in column 3.
                    grpObjectClass.GroupBy = "";
                    secObjectClass.Height = 0;
                    if (l_ReportFilters.PrintProjectTotals)
                    {
                        fldProjClassDim.Text = "=dmv3_number";
                        grpProjectClass.GroupBy = "dmv3_number";
                        secProjectClass.Visible = true;
                    }
                    else
                    {
                        grpProjectClass.GroupBy = "";
                        secProjectClass.Height = 0;
                    }
                    grpFunctionClass.GroupBy = "";
                    secFunctionClass.Height = 0;
                    fldDim1.Text = "Proj";
                    fldDimDetail1.Text = "=dmv3_number";
                    fldDim2.Visible = true;
                    fldDimDetail2.Visible = true;
                    fldDim2.Text = "Func";
                    fldDimDetail2.Text = "=dmv4_number";
                    if (l_ReportFilters.AddSiteToReport) 
                    {
                        fldDim3.Visible = true;
                        fldDimDetail3.Visible = true;
                        fldDim3.Text = "Site";
                        fldDimDetail3.Text = "=dmv9_number";
                        secSiteClass.Visible = true;
                    }
                }
                // This point is reached with any select type. A value that matches none of the
                // exact, case-sensitive branch strings leaves groups, footers and dimension
                // columns as the layout defines them.
                flxCodeSummary.DataSource.ConnectionString = "Provider=SQLOLEDB;" + l_DataAccess.ConnectionString;
                printFormDocumentSource_SourceChanged(flxCodeSummary);
                return;
            }
            catch (Exception ex)  
            {
                // The error is shown to the user and logged, and is not rethrown.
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
}
