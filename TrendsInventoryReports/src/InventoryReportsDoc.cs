/*
 * Builds inventory and depreciation reports from FlexReport templates, then either shows them in a
 * preview window or sends them straight to the printer. Each public Print method calls a private
 * Render method. That method takes a fresh report template from a new PrintForm, fills its
 * parameters, header text, logo and data, and returns it. The result goes to Preview, which loads
 * it into the one PrintForm kept for the life of this object, or to Print, which renders and
 * prints it. The constructor first deletes old PDF files from the export folder, then routes the
 * kept form's events back to its own update methods. Render methods log failures and return null,
 * while the public Print methods write errors to the console and rethrow them.
 */
using C1.Win.C1Document;
using C1.Win.FlexReport;
using System;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.Models.LookupModels;

using Serilog;

using CYBELIO.Trends.Winforms.Forms;
using System.Data;

namespace TrendsInventoryReports
{
    /// <summary>
    /// Holds the business-logic services, the system settings and one PrintForm used as the preview
    /// window. Report requests arrive through the public Print methods and leave through Preview or
    /// Print.
    /// </summary>
    public class InventoryReportsDoc : IDisposable
    {
        /// <summary>
        /// Set by Dispose(bool) and never cleared, so once true it stays true for the life of the
        /// object.
        /// </summary>
        private bool disposedValue;

        /// <summary>
        /// businessLogic and systemSettings are dereferenced at once for Logger, DataAccess and
        /// SYSI_ID_num, so passing null for either throws here before any PDF cleanup or form setup
        /// runs.
        /// </summary>
        public InventoryReportsDoc(IBusinessLogic businessLogic, SystemInfoModel systemSettings)
        {
            BusinessLogic = businessLogic;
            // Logger and DataAccess are read once and kept, so a later change to those properties
            // on businessLogic is not seen by this object.
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            SystemSettings = systemSettings;
            DistrictId = SystemSettings.SYSI_ID_num;

            // Runs on every construction, so PDF exports left behind before this instance was
            // created are removed before any new report is built.
            HousekeepPdfFiles();

            // This form is kept and reused by every Preview call. The Render methods create their
            // own separate PrintForm instances only to take report templates from them.
            l_PrintForm = new PrintForm(businessLogic);
            // Each of the four events is routed to a handler below that calls back into the
            // matching update method of this same form. The form can therefore raise an event to
            // change its own cursor, status pane, message or document source.
            l_PrintForm.UpdateCursor += new PrintForm.CursorStateDelegate(printFormCursor_StateChanged);
            l_PrintForm.UpdateStatusPane += new PrintForm.StatusPaneTextDelegate(printFormStatusPane_TextChanged);
            l_PrintForm.DisplayMessage += new PrintForm.PrintFormMessageDelegate(printFormDisplayMessage_Message);
            l_PrintForm.UpdateSource += new PrintForm.FlexDocumentSourceDelegate(printFormDocumentSource_SourceChanged);
        }

        /// <summary>
        /// Passes the busy flag on to the form. Preview also calls this directly: true before the
        /// report is handed over, false in its finally block.
        /// </summary>
        private void printFormCursor_StateChanged(bool isBusy)
        {
            l_PrintForm.updateCursorStatus(isBusy);
        }

        /// <summary>
        /// Hands message text to the form for display. Preview uses it to show load or render
        /// failures with an error prefix.
        /// </summary>
        private void printFormDisplayMessage_Message(string message)
        {
            l_PrintForm.displayMessage(message);
        }

        /// <summary>
        /// Gives the form the report to show. Preview calls this last, after the status text and
        /// busy cursor are already set.
        /// </summary>
        private void printFormDocumentSource_SourceChanged(C1.Win.FlexReport.C1FlexReport report)
        {
            l_PrintForm.updateDocumentSource(report);
        }

        /// <summary>
        /// Sets the form's status pane text, such as the generating notice and the later Ready text
        /// used by Preview.
        /// </summary>
        private void printFormStatusPane_TextChanged(string newText)
        {
            l_PrintForm.updatePaneStatus(newText);
        }

        /// <summary>
        /// Deletes every file matching *.pdf in the PDF export folder. The folder lookup is asked
        /// to create a missing path and to throw on an invalid one. Any exception, from the lookup
        /// or from deleting a file, is written to the console and swallowed, so construction
        /// carries on. Because the loop sits inside the try, a file that cannot be deleted ends the
        /// sweep and later files are left in place.
        /// </summary>
        private void HousekeepPdfFiles()
        {
            try
            {
                var docPath = modSettings.GetDocsFolder(
                    modSettings.ExportFileType.PDF,
                    modSettings.ValidationOptions.CreatePath, modSettings.InvalidPathOptions.ThrowException, "").DocPath;

                DirectoryInfo info = new DirectoryInfo(docPath);

                // GetFiles takes a snapshot of matching names before the loop starts, so deleting
                // inside the loop does not disturb the enumeration.
                foreach (var file in info.GetFiles("*.pdf"))
                {
                    Console.WriteLine(file.Name);
                    file.Delete();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Read-only after construction. BusinessLogic is also handed to each new PrintForm that a
        /// Render method creates.
        /// </summary>
        private IBusinessLogic BusinessLogic { get; }
        /// <summary>
        /// Supplies the connection string that every Render method appends to the OLE DB provider
        /// prefix.
        /// </summary>
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }
        /// <summary>
        /// The preview form built in the constructor. Only the constructor assigns it in this
        /// class.
        /// </summary>
        private PrintForm l_PrintForm { get; set; }
        /// <summary>
        /// Source of the logo bytes checked by each Render method and of DistrictId.
        /// </summary>
        private SystemInfoModel SystemSettings { get; }
        private string DistrictId { get; }

        /// <summary>
        /// Renders the barcode report, then previews it by default or prints it when preview is
        /// false. An exception reaching this catch is written to the console and rethrown with a
        /// bare throw, so the caller still gets it with its original stack trace. The Print methods
        /// that follow use the same shape and differ only in the Render method they call.
        /// </summary>
        public void PrintBarcodeReport(DataTable table, InventoryReportOptions options, bool preview = true)
        {
            try
            {
                // Render methods catch their own errors and return null, so report can be null
                // here, and it is passed on to Preview or Print unchanged.
                var report = RenderBarcodeReport(table, options);

                if (preview)
                {
                    // Preview handles its own exceptions and does not rethrow them, so a preview
                    // failure is shown in the form rather than reaching this catch.
                    Preview(report);
                }
                else
                {
                    // Print rethrows, so a printing failure is written to the console twice: once
                    // in Print and once here.
                    Print(report);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Same flow as PrintBarcodeReport, using the cost and date report built by
        /// RenderCostDateReport.
        /// </summary>
        public void PrintCostDateReport(DataTable table, InventoryReportOptions options, bool preview = true)
        {
            try
            {
                var report = RenderCostDateReport(table, options);

                if (preview)
                {
                    Preview(report);
                }
                else
                {
                    Print(report);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Same flow, using the depreciation accumulation report. The options supply only header
        /// text here, because RenderDepreciationAccumulative sets no parameters.
        /// </summary>
        public void PrintDepreciationAccumulativeReport(DataTable table, InventoryReportOptions options, bool preview = true)
        {
            try
            {
                var report = RenderDepreciationAccumulative(table, options);

                if (preview)
                {
                    Preview(report);
                }
                else
                {
                    Print(report);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Same flow, using the depreciation listing report.
        /// </summary>
        public void PrintDepreciationList(DataTable table, InventoryReportOptions options, bool preview = true)
        {
            try
            {
                var report = RenderDepreciationList(table, options);

                if (preview)
                {
                    Preview(report);
                }
                else
                {
                    Print(report);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Same flow, using the depreciation report built by RenderDepreciationNone.
        /// </summary>
        public void PrintDepreciationNone(DataTable table, InventoryReportOptions options, bool preview = true)
        {
            try
            {
                var report = RenderDepreciationNone(table, options);

                if (preview)
                {
                    Preview(report);
                }
                else
                {
                    Print(report);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Same flow, using the description report and its seven column flags.
        /// </summary>
        public void PrintDescriptionReport(DataTable table, InventoryReportOptions options, bool preview = true)
        {
            try
            {
                var report = RenderDescriptionReport(table, options);

                if (preview)
                {
                    Preview(report);
                }
                else
                {
                    Print(report);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Same flow, using the encumbrance report.
        /// </summary>
        public void PrintEncumbranceReport(DataTable table, InventoryReportOptions options, bool preview = true)
        {
            try
            {
                var report = RenderEncumbranceReport(table, options);

                if (preview)
                {
                    Preview(report);
                }
                else
                {
                    Print(report);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Same flow, using the equipment report, whose grouping depends on
        /// options.UseEquipmentNone.
        /// </summary>
        public void PrintEquipmentReport(DataTable table, InventoryReportOptions options, bool preview = true)
        {
            try
            {
                var report = RenderEquipmentReport(table, options);

                if (preview)
                {
                    Preview(report);
                }
                else
                {
                    Print(report);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Same flow, using the location report, whose grouping is chosen from the site, building
        /// and room options.
        /// </summary>
        public void PrintLocationReport(DataTable table, InventoryReportOptions options, bool preview = true)
        {
            try
            {
                var report = RenderLocationReport(table, options);

                if (preview)
                {
                    Preview(report);
                }
                else
                {
                    Print(report);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Takes three tables in a fixed order: table1 feeds the main report, table2 feeds the
        /// fldRptSummaryFund subreport and table3 feeds the fldRptSummaryFunc subreport.
        /// </summary>
        public void PrintOCASFunctionSummaryReport(DataTable table1, DataTable table2, DataTable table3, InventoryReportOptions options, bool preview = true)
        {
            try
            {
                var report = RenderOCASFunctionSummaryReport(table1, table2, table3, options);

                if (preview)
                {
                    Preview(report);
                }
                else
                {
                    Print(report);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Same flow, using the Pid report, whose grouping depends on options.UsePidNone.
        /// </summary>
        public void PrintPidReport(DataTable table, InventoryReportOptions options, bool preview = true)
        {
            try
            {
                var report = RenderPidReport(table, options);

                if (preview)
                {
                    Preview(report);
                }
                else
                {
                    Print(report);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Takes no table or options: the chart report gets a fixed title and an empty range, and
        /// no DataTable is assigned to it, only a connection string.
        /// </summary>
        public void PrintPidChartReport(bool preview = true)
        {
            try
            {
                var report = RenderPidChartReport();

                if (preview)
                {
                    Preview(report);
                }
                else
                {
                    Print(report);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Builds the barcode report from a template taken from a new PrintForm. Each option flag
        /// becomes a 0 or 1 report parameter, the header fields get the report name and range, the
        /// DataTable becomes the recordset, and the logo and system name are placed. A parameter or
        /// field name missing from the template, or a field of another type than the cast expects,
        /// ends in the catch block, which logs the message and returns null.
        /// </summary>
        private C1.Win.FlexReport.C1FlexReport RenderBarcodeReport(DataTable table, InventoryReportOptions options)
        {
            try
            {
                C1FlexReport rpt = new PrintForm(BusinessLogic).flxInventory_Barcode;

                // Booleans map to integers, false to 0 and true to 1. For example, UseBarcodeAll =
                // true sets ScanOnly to 1, and UseBarcodePid = false sets UsePid to 0.
                rpt.Parameters["ScanOnly"].Value = (options.UseBarcodeAll == false) ? 0 : 1;
                rpt.Parameters["Site"].Value = (options.UseSite == false) ? 0 : 1;
                rpt.Parameters["Building"].Value = (options.UseBuilding == false) ? 0 : 1;
                rpt.Parameters["Room"].Value = (options.UseRoom == false) ? 0 : 1;
                rpt.Parameters["UsePid"].Value = (options.UseBarcodePid == false) ? 0 : 1;

                // In this report the report name goes into the field named fldReportInfo. The
                // depreciation and OCAS reports instead put the name in fldReportName and
                // options.ReportInfo in fldReportInfo.
                var reportName = (TextField)rpt.Fields["fldReportInfo"];
                reportName.Text = options.ReportName;
                var reportRange = (TextField)rpt.Fields["fldReportRange"];
                reportRange.Text = options.ReportRange;

                TextField curField = (TextField)rpt.Fields["fldSysName"];
                ImageField sysLogo = (ImageField)rpt.Fields["fieldImage1"];
                // The supplied DataTable becomes the report's recordset.
                rpt.DataSource.Recordset = table;

                byte[] SysLogoImage;
                SysLogoImage = (byte[])SystemSettings.SYSI_Logo;
                // A missing logo and a logo of fewer than two bytes are treated the same.
                // GetUpperBound(0) is -1 for an empty array and 0 for a one-byte array, both below
                // 1, so the system name moves to Left 10. With a 2000-byte logo the bound is 1999,
                // the picture is set and the name starts at 1700 to sit beside it. The null test
                // comes first, so a null logo never reaches GetUpperBound.
                if (SystemSettings.SYSI_Logo == null || SysLogoImage.GetUpperBound(0) < 1)
                {
                    curField.Left = 10;
                }
                else
                {
                    sysLogo.Picture = SystemSettings.SYSI_Logo;
                    curField.Left = 1700;
                }

                if (rpt.DataSource != null)
                {
                    // Prepends the OLE DB provider prefix to the data-access connection string, so
                    // a string beginning with Data Source= becomes Provider=SQLOLEDB;Data
                    // Source=... .
                    rpt.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;
                }
                return rpt;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }

            // Reached only after the catch block has logged an error, so null means the report
            // could not be built.
            return null;
        }

        /// <summary>
        /// Cost and date report: four column flags become parameters. Header text, logo placement
        /// and data follow the same steps as the barcode report, and a failure likewise logs and
        /// returns null.
        /// </summary>
        private C1.Win.FlexReport.C1FlexReport RenderCostDateReport(DataTable table, InventoryReportOptions options)
        {
            try
            {
                C1FlexReport rpt = new PrintForm(BusinessLogic).flxInventory_CostDate;

                // The Account parameter is driven by ColClassification, not by a flag with a
                // matching name. The same pairing appears in RenderDescriptionReport.
                rpt.Parameters["Account"].Value = (options.ColClassification == false) ? 0 : 1;
                rpt.Parameters["Purchased"].Value = (options.ColPurchased == false) ? 0 : 1;
                rpt.Parameters["Received"].Value = (options.ColReceived == false) ? 0 : 1;
                rpt.Parameters["Deleted"].Value = (options.ColDeleted == false) ? 0 : 1;

                var reportName = (TextField)rpt.Fields["fldReportInfo"];
                reportName.Text = options.ReportName;
                var reportRange = (TextField)rpt.Fields["fldReportRange"];
                reportRange.Text = options.ReportRange;

                TextField curField = (TextField)rpt.Fields["fldSysName"];
                ImageField sysLogo = (ImageField)rpt.Fields["fieldImage1"];
                rpt.DataSource.Recordset = table;

                byte[] SysLogoImage;
                SysLogoImage = (byte[])SystemSettings.SYSI_Logo;
                if (SystemSettings.SYSI_Logo == null || SysLogoImage.GetUpperBound(0) < 1)
                {
                    curField.Left = 10;
                }
                else
                {
                    sysLogo.Picture = SystemSettings.SYSI_Logo;
                    curField.Left = 1700;
                }

                if (rpt.DataSource != null)
                {
                    rpt.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;
                }
                return rpt;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Depreciation accumulation report: no parameters are set, only three header texts, the
        /// data and the logo. Name, info and range go into fldReportName, fldReportInfo and
        /// fldReportRange respectively.
        /// </summary>
        private C1.Win.FlexReport.C1FlexReport RenderDepreciationAccumulative(DataTable table, InventoryReportOptions options)
        {
            try
            {
                C1FlexReport rpt = new PrintForm(BusinessLogic).flxDepreciation_Accumulation;

                var reportName = (TextField)rpt.Fields["fldReportName"];
                reportName.Text = options.ReportName;
                var reportInfo = (TextField)rpt.Fields["fldReportInfo"];
                reportInfo.Text = options.ReportInfo;
                var reportRange = (TextField)rpt.Fields["fldReportRange"];
                reportRange.Text = options.ReportRange;

                TextField curField = (TextField)rpt.Fields["fldSysName"];
                ImageField sysLogo = (ImageField)rpt.Fields["fieldImage1"];
                rpt.DataSource.Recordset = table;

                byte[] SysLogoImage;
                SysLogoImage = (byte[])SystemSettings.SYSI_Logo;
                if (SystemSettings.SYSI_Logo == null || SysLogoImage.GetUpperBound(0) < 1)
                {
                    curField.Left = 10;
                }
                else
                {
                    sysLogo.Picture = SystemSettings.SYSI_Logo;
                    curField.Left = 1700;
                }

                if (rpt.DataSource != null)
                {
                    rpt.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;
                }
                return rpt;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Depreciation listing report, built the same way as the accumulation report but from the
        /// flxDepreciation_Listing template.
        /// </summary>
        private C1.Win.FlexReport.C1FlexReport RenderDepreciationList(DataTable table, InventoryReportOptions options)
        {
            try
            {
                C1FlexReport rpt = new PrintForm(BusinessLogic).flxDepreciation_Listing;

                var reportName = (TextField)rpt.Fields["fldReportName"];
                reportName.Text = options.ReportName;
                var reportInfo = (TextField)rpt.Fields["fldReportInfo"];
                reportInfo.Text = options.ReportInfo;
                var reportRange = (TextField)rpt.Fields["fldReportRange"];
                reportRange.Text = options.ReportRange;

                TextField curField = (TextField)rpt.Fields["fldSysName"];
                ImageField sysLogo = (ImageField)rpt.Fields["fieldImage1"];
                rpt.DataSource.Recordset = table;

                byte[] SysLogoImage;
                SysLogoImage = (byte[])SystemSettings.SYSI_Logo;
                if (SystemSettings.SYSI_Logo == null || SysLogoImage.GetUpperBound(0) < 1)
                {
                    curField.Left = 10;
                }
                else
                {
                    sysLogo.Picture = SystemSettings.SYSI_Logo;
                    curField.Left = 1700;
                }

                if (rpt.DataSource != null)
                {
                    rpt.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;
                }
                return rpt;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Depreciation report from the flxDepreciation_None template, built the same way as the
        /// accumulation report.
        /// </summary>
        private C1.Win.FlexReport.C1FlexReport RenderDepreciationNone(DataTable table, InventoryReportOptions options)
        {
            try
            {
                C1FlexReport rpt = new PrintForm(BusinessLogic).flxDepreciation_None;

                var reportName = (TextField)rpt.Fields["fldReportName"];
                reportName.Text = options.ReportName;
                var reportInfo = (TextField)rpt.Fields["fldReportInfo"];
                reportInfo.Text = options.ReportInfo;
                var reportRange = (TextField)rpt.Fields["fldReportRange"];
                reportRange.Text = options.ReportRange;

                TextField curField = (TextField)rpt.Fields["fldSysName"];
                ImageField sysLogo = (ImageField)rpt.Fields["fieldImage1"];
                rpt.DataSource.Recordset = table;

                byte[] SysLogoImage;
                SysLogoImage = (byte[])SystemSettings.SYSI_Logo;
                if (SystemSettings.SYSI_Logo == null || SysLogoImage.GetUpperBound(0) < 1)
                {
                    curField.Left = 10;
                }
                else
                {
                    sysLogo.Picture = SystemSettings.SYSI_Logo;
                    curField.Left = 1700;
                }

                if (rpt.DataSource != null)
                {
                    rpt.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;
                }
                return rpt;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Description report: the four cost-date column flags plus Manufacturer, Make and Model,
        /// so seven parameters are each set to 0 or 1 before the usual header, data and logo steps.
        /// </summary>
        private C1.Win.FlexReport.C1FlexReport RenderDescriptionReport(DataTable table, InventoryReportOptions options)
        {
            try
            {
                C1FlexReport rpt = new PrintForm(BusinessLogic).flxInventory_Description;

                rpt.Parameters["Account"].Value = (options.ColClassification == false) ? 0 : 1;
                rpt.Parameters["Purchased"].Value = (options.ColPurchased == false) ? 0 : 1;
                rpt.Parameters["Received"].Value = (options.ColReceived == false) ? 0 : 1;
                rpt.Parameters["Deleted"].Value = (options.ColDeleted == false) ? 0 : 1;
                rpt.Parameters["Manufacturer"].Value = (options.ColManufacturer == false) ? 0 : 1;
                rpt.Parameters["Make"].Value = (options.ColMake == false) ? 0 : 1;
                rpt.Parameters["Model"].Value = (options.ColModel == false) ? 0 : 1;

                var reportName = (TextField)rpt.Fields["fldReportInfo"];
                reportName.Text = options.ReportName;
                var reportRange = (TextField)rpt.Fields["fldReportRange"];
                reportRange.Text = options.ReportRange;

                TextField curField = (TextField)rpt.Fields["fldSysName"];
                ImageField sysLogo = (ImageField)rpt.Fields["fieldImage1"];
                rpt.DataSource.Recordset = table;

                byte[] SysLogoImage;
                SysLogoImage = (byte[])SystemSettings.SYSI_Logo;
                if (SystemSettings.SYSI_Logo == null || SysLogoImage.GetUpperBound(0) < 1)
                {
                    curField.Left = 10;
                }
                else
                {
                    sysLogo.Picture = SystemSettings.SYSI_Logo;
                    curField.Left = 1700;
                }

                if (rpt.DataSource != null)
                {
                    rpt.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;
                }
                return rpt;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Encumbrance report: combines four Use flags (Asset, Check, Encumbrance, Ownership) with
        /// the Purchased, Received and Deleted column flags, each passed as 0 or 1.
        /// </summary>
        private C1.Win.FlexReport.C1FlexReport RenderEncumbranceReport(DataTable table, InventoryReportOptions options)
        {
            try
            {
                C1FlexReport rpt = new PrintForm(BusinessLogic).flxInventory_Encumbrance;

                rpt.Parameters["Asset"].Value = (options.UseAsset == false) ? 0 : 1;
                rpt.Parameters["Check"].Value = (options.UseCheck == false) ? 0 : 1;
                rpt.Parameters["Encumbrance"].Value = (options.UseEncumbrance == false) ? 0 : 1;
                rpt.Parameters["Ownership"].Value = (options.UseOwnership == false) ? 0 : 1;
                rpt.Parameters["Purchased"].Value = (options.ColPurchased == false) ? 0 : 1;
                rpt.Parameters["Received"].Value = (options.ColReceived == false) ? 0 : 1;
                rpt.Parameters["Deleted"].Value = (options.ColDeleted == false) ? 0 : 1;

                var reportName = (TextField)rpt.Fields["fldReportInfo"];
                reportName.Text = options.ReportName;
                var reportRange = (TextField)rpt.Fields["fldReportRange"];
                reportRange.Text = options.ReportRange;

                TextField curField = (TextField)rpt.Fields["fldSysName"];
                ImageField sysLogo = (ImageField)rpt.Fields["fieldImage1"];
                rpt.DataSource.Recordset = table;

                byte[] SysLogoImage;
                SysLogoImage = (byte[])SystemSettings.SYSI_Logo;
                if (SystemSettings.SYSI_Logo == null || SysLogoImage.GetUpperBound(0) < 1)
                {
                    curField.Left = 10;
                }
                else
                {
                    sysLogo.Picture = SystemSettings.SYSI_Logo;
                    curField.Left = 1700;
                }

                if (rpt.DataSource != null)
                {
                    rpt.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;
                }
                return rpt;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Equipment report: sets the grouping of the EquipmentGroup group from the options before
        /// the usual parameter, header, data and logo steps.
        /// </summary>
        private C1.Win.FlexReport.C1FlexReport RenderEquipmentReport(DataTable table, InventoryReportOptions options)
        {
            try
            {
                C1FlexReport rpt = new PrintForm(BusinessLogic).flxInventory_Equipment;
                var grpEquipment = rpt.Groups["EquipmentGroup"];
                // Rows are grouped by INEQ_autoinc_key unless UseEquipmentNone is true. In that
                // case the group expression is cleared to an empty string. The same flag is also
                // passed as the EquipmentNone parameter.
                grpEquipment.GroupBy = "INEQ_autoinc_key";
                if (options.UseEquipmentNone)
                {
                    grpEquipment.GroupBy = string.Empty;
                }
                rpt.Parameters["EquipmentNone"].Value = (options.UseEquipmentNone == false) ? 0 : 1;
                rpt.Parameters["Purchased"].Value = (options.ColPurchased == false) ? 0 : 1;
                rpt.Parameters["Received"].Value = (options.ColReceived == false) ? 0 : 1;
                rpt.Parameters["Deleted"].Value = (options.ColDeleted == false) ? 0 : 1;

                var reportName = (TextField)rpt.Fields["fldReportInfo"];
                reportName.Text = options.ReportName;
                var reportRange = (TextField)rpt.Fields["fldReportRange"];
                reportRange.Text = options.ReportRange;

                TextField curField = (TextField)rpt.Fields["fldSysName"];
                ImageField sysLogo = (ImageField)rpt.Fields["fieldImage1"];
                rpt.DataSource.Recordset = table;

                byte[] SysLogoImage;
                SysLogoImage = (byte[])SystemSettings.SYSI_Logo;
                if (SystemSettings.SYSI_Logo == null || SysLogoImage.GetUpperBound(0) < 1)
                {
                    curField.Left = 10;
                }
                else
                {
                    sysLogo.Picture = SystemSettings.SYSI_Logo;
                    curField.Left = 1700;
                }

                if (rpt.DataSource != null)
                {
                    rpt.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;
                }
                return rpt;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Location report: picks the SiteGroup grouping column from the site, building and room
        /// options, then sets six 0 or 1 parameters and the usual header, data and logo.
        /// </summary>
        private C1.Win.FlexReport.C1FlexReport RenderLocationReport(DataTable table, InventoryReportOptions options)
        {
            try
            {
                C1FlexReport rpt = new PrintForm(BusinessLogic).flxInventory_Location;
                var grpBy = rpt.Groups["SiteGroup"];

                // The group expression is chosen in three steps, and later steps override earlier
                // ones. It starts as IVDT_warehouse, becomes IVDT_bldg when UseBuilding is true
                // and UseSite is false, and becomes empty when any of the three None flags is
                // true. For example, UseSite=false, UseBuilding=true, UseRoomNone=false gives
                // IVDT_bldg; the same options with UseRoomNone=true clear it.
                grpBy.GroupBy = "IVDT_warehouse";
                if (options.UseBuilding && !options.UseSite)
                {
                    grpBy.GroupBy = "IVDT_bldg";
                }
                if (options.UseSiteNone || options.UseBuildingNone || options.UseRoomNone)
                {
                    grpBy.GroupBy = string.Empty;
                }

                rpt.Parameters["Site"].Value = (options.UseSite == false) ? 0 : 1;
                rpt.Parameters["Building"].Value = (options.UseBuilding == false) ? 0 : 1;
                rpt.Parameters["Room"].Value = (options.UseRoom == false) ? 0 : 1;
                rpt.Parameters["Purchased"].Value = (options.ColPurchased == false) ? 0 : 1;
                rpt.Parameters["Received"].Value = (options.ColReceived == false) ? 0 : 1;
                rpt.Parameters["Deleted"].Value = (options.ColDeleted == false) ? 0 : 1;

                var reportName = (TextField)rpt.Fields["fldReportInfo"];
                reportName.Text = options.ReportName;
                var reportRange = (TextField)rpt.Fields["fldReportRange"];
                reportRange.Text = options.ReportRange;

                TextField curField = (TextField)rpt.Fields["fldSysName"];
                ImageField sysLogo = (ImageField)rpt.Fields["fieldImage1"];
                rpt.DataSource.Recordset = table;

                byte[] SysLogoImage;
                SysLogoImage = (byte[])SystemSettings.SYSI_Logo;
                if (SystemSettings.SYSI_Logo == null || SysLogoImage.GetUpperBound(0) < 1)
                {
                    curField.Left = 10;
                }
                else
                {
                    sysLogo.Picture = SystemSettings.SYSI_Logo;
                    curField.Left = 1700;
                }

                if (rpt.DataSource != null)
                {
                    rpt.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;
                }
                return rpt;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// OCAS function summary report: only the Purchased and Received parameters are set. The
        /// main report and its two subreports each get their own table, and the subreports share
        /// the main report's connection string.
        /// </summary>
        private C1.Win.FlexReport.C1FlexReport RenderOCASFunctionSummaryReport(DataTable table1, DataTable table2, DataTable table3, InventoryReportOptions options)
        {
            try
            {
                C1FlexReport rpt = new PrintForm(BusinessLogic).flxInventory_OCASFuncSummary;

                rpt.Parameters["Purchased"].Value = (options.ColPurchased == false) ? 0 : 1;
                rpt.Parameters["Received"].Value = (options.ColReceived == false) ? 0 : 1;

                var reportName = (TextField)rpt.Fields["fldReportName"];
                reportName.Text = options.ReportName;
                var reportInfo = (TextField)rpt.Fields["fldReportInfo"];
                reportInfo.Text = options.ReportInfo;
                var reportRange = (TextField)rpt.Fields["fldReportRange"];
                reportRange.Text = options.ReportRange;

                TextField curField = (TextField)rpt.Fields["fldSysName"];
                ImageField sysLogo = (ImageField)rpt.Fields["fieldImage1"];

                byte[] SysLogoImage;
                SysLogoImage = (byte[])SystemSettings.SYSI_Logo;
                if (SystemSettings.SYSI_Logo == null || SysLogoImage.GetUpperBound(0) < 1)
                {
                    curField.Left = 10;
                }
                else
                {
                    sysLogo.Picture = SystemSettings.SYSI_Logo;
                    curField.Left = 1700;
                }

                var funcDetailsSubReport = (SubreportField)rpt.Fields["fldRptSummaryFund"];
                var funcSummarySubReport = (SubreportField)rpt.Fields["fldRptSummaryFunc"];
                // table1 becomes the recordset of the main report only. The subreports are filled
                // separately below.
                rpt.DataSource.Recordset = table1;

                // Load SubReports
                if (rpt.DataSource != null)
                {
                    // The prefix is added once to the main report, then copied as-is to both
                    // subreports, so it is not doubled.
                    rpt.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;

                    // The subreport in fldRptSummaryFund receives table2 and the one in
                    // fldRptSummaryFunc receives table3. Swapping the tables in the caller would
                    // swap the data shown in these two sections.
                    funcDetailsSubReport.Subreport.DataSource.Recordset = table2;
                    funcDetailsSubReport.Subreport.DataSource.ConnectionString = rpt.DataSource.ConnectionString;

                    funcSummarySubReport.Subreport.DataSource.Recordset = table3;
                    funcSummarySubReport.Subreport.DataSource.ConnectionString = rpt.DataSource.ConnectionString;
                }
                return rpt;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Pid report: sets the grouping of the PidGroup group from options.UsePidNone before the
        /// usual parameter, header, data and logo steps.
        /// </summary>
        private C1.Win.FlexReport.C1FlexReport RenderPidReport(DataTable table, InventoryReportOptions options)
        {
            try
            {
                C1FlexReport rpt = new PrintForm(BusinessLogic).flxInventory_Pid;
                var grpPid = rpt.Groups["PidGroup"];
                // Rows are grouped by INPD_autoinc_key unless UsePidNone is true. In that case the
                // group expression is cleared to an empty string, and the flag also goes to the
                // PidNone parameter as 0 or 1.
                grpPid.GroupBy = "INPD_autoinc_key";
                if (options.UsePidNone)
                {
                    grpPid.GroupBy = string.Empty;
                }
                rpt.Parameters["PidNone"].Value = (options.UsePidNone == false) ? 0 : 1;
                rpt.Parameters["Purchased"].Value = (options.ColPurchased == false) ? 0 : 1;
                rpt.Parameters["Received"].Value = (options.ColReceived == false) ? 0 : 1;
                rpt.Parameters["Deleted"].Value = (options.ColDeleted == false) ? 0 : 1;

                var reportName = (TextField)rpt.Fields["fldReportInfo"];
                reportName.Text = options.ReportName;
                var reportRange = (TextField)rpt.Fields["fldReportRange"];
                reportRange.Text = options.ReportRange;

                TextField curField = (TextField)rpt.Fields["fldSysName"];
                ImageField sysLogo = (ImageField)rpt.Fields["fieldImage1"];
                rpt.DataSource.Recordset = table;

                byte[] SysLogoImage;
                SysLogoImage = (byte[])SystemSettings.SYSI_Logo;
                if (SystemSettings.SYSI_Logo == null || SysLogoImage.GetUpperBound(0) < 1)
                {
                    curField.Left = 10;
                }
                else
                {
                    sysLogo.Picture = SystemSettings.SYSI_Logo;
                    curField.Left = 1700;
                }

                if (rpt.DataSource != null)
                {
                    rpt.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;
                }
                return rpt;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Pid chart report: uses fixed header text and sets no parameters and no recordset. Only
        /// the logo placement and the connection string are applied to the template.
        /// </summary>
        private C1.Win.FlexReport.C1FlexReport RenderPidChartReport()
        {
            try
            {
                C1FlexReport rpt = new PrintForm(BusinessLogic).flxInventory_PidChart;

                var reportName = (TextField)rpt.Fields["fldReportInfo"];
                reportName.Text = "Pid Report - Chart";
                var reportRange = (TextField)rpt.Fields["fldReportRange"];
                // The range field is blanked because no options are passed in to supply one.
                reportRange.Text = string.Empty;

                TextField curField = (TextField)rpt.Fields["fldSysName"];
                ImageField sysLogo = (ImageField)rpt.Fields["fieldImage1"];

                byte[] SysLogoImage;
                SysLogoImage = (byte[])SystemSettings.SYSI_Logo;
                if (SystemSettings.SYSI_Logo == null || SysLogoImage.GetUpperBound(0) < 1)
                {
                    curField.Left = 10;
                }
                else
                {
                    sysLogo.Picture = SystemSettings.SYSI_Logo;
                    curField.Left = 1700;
                }

                if (rpt.DataSource != null)
                {
                    rpt.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;
                }
                return rpt;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Shows the kept preview form, sets the generating status and busy cursor, then hands over
        /// the report so the form can load it. Any exception is shown in the form with an error
        /// prefix and logged, and is not rethrown. The finally block restores the Ready text and
        /// normal cursor whether loading succeeded or failed.
        /// </summary>
        private void Preview(C1.Win.FlexReport.C1FlexReport document)
        {
            try
            {
                l_PrintForm.Show();
                printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");
                printFormCursor_StateChanged(true);
                // The document comes from a Render method and may be null if building it failed.
                // It is handed to the form as it is.
                printFormDocumentSource_SourceChanged(document);
            }
            catch (Exception ex)
            {
                printFormDisplayMessage_Message("Error loading or rendering the report:\n" + ex.Message);
                Logger.Here().Error(ex.Message);
            }
            finally
            {
                printFormStatusPane_TextChanged("Ready");
                printFormCursor_StateChanged(false);
            }
        }

        /// <summary>
        /// Prints without showing the preview form. It sets up one copy of all pages, renders the
        /// report, then prints it with those options. A new PrinterSettings with no printer name
        /// set uses the system default printer. Exceptions are written to the console and rethrown
        /// to the public Print method that called this one, which writes and rethrows them again.
        /// </summary>
        private void Print(C1.Win.FlexReport.C1FlexReport document)
        {
            try
            {
                var local = modSettings.IsOnCloud;

                PrinterSettings settings = new PrinterSettings();

                settings.Copies = 1;
                settings.PrintRange = PrintRange.AllPages;

                C1PrintOptions options = new C1PrintOptions();
                options.PrinterSettings = settings;

                // Render generates the pages from the recordset, parameters and field values set
                // by the Render method, so it runs before Print sends them to the printer.
                document.Render();

                document.Print(options);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
        }

        #region IDisposable implementation

        /// <summary>
        /// Sets disposedValue to true whether disposing is true or false. Calling it again leaves
        /// the flag true and has no further effect.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
            }
            disposedValue = true;
        }

        /// <summary>
        /// Entry point for using blocks and explicit disposal. It routes to Dispose(bool) with
        /// disposing set to true.
        /// </summary>
        public void Dispose()
        {
            Dispose(disposing: true);
        }

        #endregion
    }
}
