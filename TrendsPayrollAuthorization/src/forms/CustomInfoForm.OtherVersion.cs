/*
 * Shows a payroll report in a C1FlexGrid inside a dialog, where the user picks a fiscal year and a
 * report and can restyle the grid with color, font and size controls. SetupReportsForForm fills
 * the year list and restores the year and report saved in the shared parameters. After that, most
 * control changes funnel into FillReportControl, which fetches rows for the chosen year, drops
 * columns based on the report and on settings, binds the rows, adds totals and ends in
 * _grid_ReLayout. _grid_ReLayout calls FixColumns, which sizes the columns and then calls
 * LayoutTotals to style the total rows. The color properties keep their backing fields and picker
 * controls in step, and the year and report choices are written back to sharedParams.OtherSettings
 * so a later setup call can restore them.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using C1.Win.FlexViewer;
using C1.Win.Ribbon;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Trends.Business;
using Trends.Common;
using Trends.Logic;
using TrendsPayrollAuthorization.Classes;
using TrendsPayrollAuthorization.Common;
using TrendsPayrollAuthorization.Properties;
using TrendsPayrollAuthorization.Reports;
using Log = Trends.Logic.Log;
using BusinessObjects = Trends.Business.Structures;
using Trends.Winforms.BaseFormControls.Accounting;
using C1.Win.C1Input;
using System.Data;
using Trends.Data;

namespace TrendsPayrollAuthorization.Forms
{
    public partial class CustomInfoForm : AsyncDialog.AsyncBaseDialog
    {
        #region Constructors

        /// <summary>
        /// Dialog Constructor (Class CTOR)
        /// </summary>
        public CustomInfoForm()
        {
            // InitializeComponent runs first so the controls it creates exist before FormatButtons
            // and Style are set on the base dialog.
            InitializeComponent();
            FormatButtons = false;

            this.Style = Gen.GetStyle();

        } // END.. Dialog Constructor (Class CTOR)

        #endregion Constructors

        #region Private Fields

        /// <summary>
        /// Set to true again at the start of SetupReportsForForm, and cleared in that method's
        /// finally block and at the end of a successful FillReportControl.
        /// </summary>
        private bool isLoading = true;

        /// <summary>
        /// ReportViewerSharedParameters
        /// </summary>
        private ReportViewerSharedParameters sharedParams; //this holds all the session information

        /// <summary>
        /// FillReportControl points this at flxCustom before styling. LayoutGrid, LayoutTotals,
        /// FixColumns, PrintGrid and the grid handlers all work through it, so they expect a report
        /// to have been filled first.
        /// </summary>
        private C1FlexGrid _grid; //this grid is just a place holder that is assigned by the docking windows; it is easier to write this way

        /// <summary>
        /// Holds the Value of the selected report item, such as "PayrollPaid_Reports". An empty
        /// string makes FillReportControl ask the user to pick a report instead of loading data.
        /// </summary>
        private string _CurrentReport = "";
        private readonly string _MyCacheID = "Payroll Information";
        /// <summary>
        /// Built once for each instance by joining UserAppDataPath with a relative config folder
        /// path.
        /// </summary>
        private readonly string _ConfigFileDir = Path.Combine(UserAppDataPath, @"config\Payroll Authorization\Custom Query Builder");

        //for the REPORT COLORS
        private Color _GridCaptionBackgroundColor;

        /// <summary>
        /// These are backing fields for the color properties further down. LayoutGrid fills them
        /// from sharedParams, using named fallbacks, before it styles the grid.
        /// </summary>
        private Color _GridDetailBackgroundColor;
        private Color _GridAlternateBackgroundColor;
        private Color _GridBorderColor;
        private Color _GridNodeLineColor;
        private Color _GridFixedColor;
        private Color _GridCaptionForegroundColor;
        private Color _GridDetailForegroundColor;
        private Color _GridAlternateForegroundColor;
        private Color _GridFixedForegroundColor;
        private Color _gridTotalsForegroundColor;
        private int _GridDetailRowHeight;

        private int _ScrollPosV;
        private int _ScrollPosH;
     

        #endregion Private Fields

        #region Public Methods
        /// <summary>
        /// SetupReportsForForm
        /// </summary>
        /// <param name="formID">
        /// formID
        /// </param>
        /// <param name="sharedParameters">
        /// sharedParameters
        /// </param>
        public void SetupReportsForForm(string formID, ReportViewerSharedParameters sharedParameters)
        {
            // The form counts as loading for the whole setup, and the finally block clears the
            // flag even when an exception is caught.
            isLoading = true;
            try
            {
                #region Variables

                // Stored first because the fiscal year, the report restore and every later
                // LayoutGrid call read from sharedParams.
                sharedParams = sharedParameters; //keep a copy of the passed parameters in this class

                // Clearing the list keeps repeated setup calls from appending the years twice.
                cboFY.Items.Clear();
                #endregion Variables

                // Options.FISCALYEARS is split on commas with no trimming, and each piece becomes
                // one combo item exactly as written. For example, "2023,2024" adds "2023" and then
                // "2024".
                var years = Options.FISCALYEARS.Split(new char[] { ',' });
                foreach (var year in years)
                {
                    cboFY.Items.Add(year);
                }
                // "All Years" is always appended after the configured years, and FillReportControl
                // passes that text on as the fiscal year when it is chosen.
                cboFY.Items.Add("All Years");

                // A non-empty OtherSettings comes from the year or report handlers. It must then
                // hold both the "fiscalyear" and "report" keys, because a missing key throws, and
                // the catch block below only logs that exception.
                if (sharedParams.OtherSettings?.Count > 0)
                {
                    cboFY.SelectedItem = sharedParams.OtherSettings["fiscalyear"];
                    string report = sharedParams.OtherSettings["report"];
                    // Each report item whose Value is a substring of the saved report string
                    // selects its index, so when several match, the last one wins. With the saved
                    // value "PayrollPaidHR_Reports", "PayrollPaid_Reports" is not a substring, so
                    // only the HR item matches. An empty or null saved report selects nothing.
                    for (int i = 0; i < cboReports.Items.Count; i++)
                    {
                        if (!String.IsNullOrEmpty(report) && report.Contains((string)((ComboItem)cboReports.Items[i]).Value))
                        {
                            cboReports.SelectedIndex = i;
                        }
                    }
                }
                else
                {
                   
                    // Without saved settings, the year comes from sharedParams.FiscalYear.
                    cboFY.SelectedItem = sharedParams.FiscalYear;
                    // _CurrentReport becomes "" when no report is selected, which later makes
                    // FillReportControl prompt for one; otherwise it takes the selected item's
                    // Value.
                    _CurrentReport = cboReports.SelectedItem == null ? "" : _CurrentReport = (string)(((ComboItem) cboReports.SelectedItem).Value);
                }
                
            }
            catch (Exception ex)
            {
                // A timeout is shown to the user as a lost back-end connection; every other
                // exception is only logged. ShowError applies the same split elsewhere in the
                // form.
                if (ex is TimeoutException)// no connection to the back end
                {
                    MessageBoxEx.Show(Options.NoPPAConnectionError, "Timeout",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                    Source.LogException("And error occurred trying to load the form", ex);
            }
            finally
            {
                isLoading = false;
            }
        } // END.. SetupReportsForForm

        #endregion Public Methods

        #region Private Methods
        /// <summary>
        /// FillReports
        /// </summary>
        private void FillReports()
        {
            // Clearing the combo box first keeps it at six entries. Each ComboItem pairs the shown
            // text with the Value string that FillReportControl compares against, such as
            // "Payroll_Reports".
            cboReports.Items.Clear();

            var reportsList = new List<ComboItem>();
            reportsList.Add(new ComboItem("Payroll Information", "Payroll_Reports"));
            reportsList.Add(new ComboItem("Payroll Paid Information", "PayrollPaid_Reports"));
            reportsList.Add(new ComboItem("Payroll Paid HR Information", "PayrollPaidHR_Reports"));
            reportsList.Add(new ComboItem("Payroll Data HR Information", "PayrollDataHR_Reports"));
            
            
            reportsList.Add(new ComboItem("Payroll Paid Annual Contracts", "PayrollPaidAnnual_Reports"));

            reportsList.Add(new ComboItem("Payroll Paid All Contracts", "PayrollPaidAll_Reports"));
            foreach (var ri in reportsList)
                cboReports.Items.Add(ri); //add a list of the queries names to the combobox   

            //always select the first report to start
            cboReports.SelectedIndex = 0;
            // Because index 0 is selected, _CurrentReport starts as "Payroll_Reports", the Value
            // of "Payroll Information".
            _CurrentReport = (string)((ComboItem)cboReports.SelectedItem).Value;

        } // END .. FillReports

        /// <summary>
        /// SetupReportButtons
        /// </summary>
        private void SetupReportButtons()
        {
            //the print grid and create export buttons are shown all the time
            btnPrintGrid.Visible = true;
            btnCreateExport.Visible = true; 
        } // END .. SetupReportButtons

        /// <summary>
        /// FillReportControl
        /// </summary>
        /// <param name="fiscalYear">
        /// fiscalYear
        /// </param>
        private void FillReportControl(string fiscalYear)
        {
            //don't fill the grid if it is not showing
            if (!this.Visible)
            {
                // While the form is hidden, the color, font, date and year handlers that call this
                // method change nothing in the grid.
                return;
            }
            
            SetupReportButtons();

            _GridDetailRowHeight = 20;

            bool showReport = true;

            try
            {
                #region Variables

             

                // An empty _CurrentReport clears showReport, so the user gets an information box
                // and the grid keeps whatever it showed before.
                if (_CurrentReport == "")
                {
                    showReport = false;
                    MessageBoxEx.Show("Please select a report from the list", "Select A Report", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                #endregion Variables
               

                // The report label and combo box are made visible on every pass, whether or not a
                // report is selected.
                lblReports.Visible = cboReports.Visible = true;

                if (showReport)
                {
                    // The same fetch runs for each report and uses only the fiscal year text, such
                    // as "2024" or "All Years". The report choice below only decides which columns
                    // are dropped.
                    var results = MyPay.GetPayrollPaidHR(fiscalYear);
                    // With no records, the grid is cleared and the method returns, so no earlier
                    // data stays on screen.
                    if (results.RECORDCOUNT == 0)
                    {
                        flxCustom.DataSource = null;
                        return;
                    }
                    // For "Payroll_Reports", FICA and Medicare are dropped when the SOCIALSECURITY
                    // lookup reads "NO" in any letter case. A null lookup leaves the
                    // null-conditional chain null, which never equals "NO", so the columns stay.
                    // DataColumnCollection.Remove throws for a name the table lacks, and ShowError
                    // then logs it.
                    if (_CurrentReport == "Payroll_Reports")
                    {
                        if (Gen.GetDVT("SOCIALSECURITY", "DESCRIPTION", "LineId", "12", "Warn", false, false)?.ToString().ToUpper() == "NO")
                        {
                            results.RECORDS.Columns.Remove("FICA");
                            results.RECORDS.Columns.Remove("Medicare");
                        }
                    }

                    // "PayrollPaid_Reports" applies the same social security rule, plus separate
                    // city, county, state and fund lookups that each remove their own column. Any
                    // other report value keeps every column.
                    if (_CurrentReport == "PayrollPaid_Reports")
                    {
                        if (Gen.GetDVT("SOCIALSECURITY", "DESCRIPTION", "LineId", "12", "Warn", false, false)?.ToString().ToUpper() == "NO")
                        {
                            results.RECORDS.Columns.Remove("FICA");
                            results.RECORDS.Columns.Remove("Medicare");
                        }
                        if (Gen.GetDVT("ISCITY", "DESCRIPTION", "LineId", "13", "Warn", false, false)?.ToString().ToUpper() == "NO")
                        {
                            results.RECORDS.Columns.Remove("CityTax");
                        }
                        if (Gen.GetDVT("ISCOUNTY", "DESCRIPTION", "LineId", "13", "Warn", false, false)?.ToString().ToUpper() == "NO")
                        {
                            results.RECORDS.Columns.Remove("CountyTax");
                        }
                        if (Gen.GetDVT("ISSTATE", "DESCRIPTION", "LineId", "13", "Warn", false, false)?.ToString().ToUpper() == "NO")
                        {
                            results.RECORDS.Columns.Remove("StateTax");
                        }
                        if (Gen.GetDVT("FUNDPPA", "DESCRIPTION", "LineId", "12", "Warn", false, false)?.ToString().ToUpper() == "NO")
                        {
                            results.RECORDS.Columns.Remove("FundCode");
                        }

                    }

                    // The wait cursor set here is switched back to the arrow only at the end of
                    // the successful path.
                    this.Cursor = Cursors.WaitCursor;
                    _grid = this.flxCustom; //set the outside grid to the local grid

                    _grid.SubtotalPosition = SubtotalPositionEnum.AboveData;
                    _grid.MouseDown += _grid_MouseDown;//won't take on the DataManager _Grid version, so have to do this here

                    // The search control is pointed at the same grid, so its searches act on the
                    // rows that are about to be bound.
                    flxSearch.FlexGrid = _grid;

                    _grid.AllowResizing = AllowResizingEnum.Both;
                    _grid.RightToLeft = RightToLeft.No;

                    // LayoutGrid runs before the data source is set, so the styles and row height
                    // are in place when the columns appear. The four font sizes all take the
                    // single GridTextSize value.
                    LayoutGrid();
                    _CaptionFontSize = (float)GridTextSize;
                    _DetailFontSize = (float)GridTextSize;
                    _AltFontSize = (float)GridTextSize;
                    _FixedFontSize = (float)GridTextSize;
                    
                    _GridDataSet = results.RECORDS; 
                    _grid.DataSource = _GridDataSet;//need to set the datasource and then the column setup will appear

                    // A non-empty projects database name puts the outline tree in column 1, but
                    // only when the grid has at least two columns, since index 1 would not exist
                    // otherwise.
                    if (Options.DBNAMEPROJECTS != "")
                    {
                        _grid.SubtotalPosition = SubtotalPositionEnum.AboveData;
                        if (_grid.Cols.Count > 1)
                            _grid.Tree.Column = 1;
                        _grid.Tree.LineColor = _GridNodeLineColor;
                    }
                    Gen.H.CenterLastColumn(_grid);
                    Gen.H.FitLastColumn(_grid);
                    // Column names are matched in upper case, so "RegularHours", "GrossAmount" and
                    // "Total" all qualify. The dictionary holds each name once, together with that
                    // column's AllowSorting flag, and the flag is then passed to Gen.AddTotal.
                    Dictionary<string, bool> sumCols = new Dictionary<string, bool>();
                    foreach (Column col in _grid.Cols)
                    {
                        if (col.Name.ToUpper().Contains("TOTAL") || col.Name.ToUpper().Contains("HOURS")||col.Name.ToUpper().Contains("AMOUNT")) // CALCULATE SUMS FOR TOTAL, HOURS AND AMOUNT COLUMNS
                        {
                            if (sumCols.ContainsKey(col.Name))
                            {
                                sumCols[col.Name] = col.AllowSorting;
                            }
                            else
                                sumCols.Add(col.Name, col.AllowSorting);
                        }
                    }

                    // Gen.AddTotal receives the grid by reference, with one call for each
                    // collected column name, after the loop over _grid.Cols has finished.
                    foreach (string key in sumCols.Keys)
                    {
                        Gen.AddTotal(ref _grid, key, sumCols[key]);
                    }
                    // Any setting value other than "No" after trimming, including an empty one,
                    // moves the tree to column 0 and calls Tree.Show(0) so the outline opens at
                    // its top level.
                    if ((Gen.GetSettingsValue("SECURE", "COLLAPSEPRQCGRID")).Trim() != "No")
                    {
                        _grid.Tree.Column = 0;
                        _grid.Tree.Show(0);
                    }
                    // _grid_ReLayout ends the fill by sizing the columns and styling the totals;
                    // isLoading is cleared only after that returns.
                    _grid_ReLayout();
                    isLoading = false;
                    this.Cursor = Cursors.Arrow;
                } // END.. if showReport
            }
            catch (Exception ex)
            {
                // Any exception during the fill, such as a failed fetch or a column missing on
                // removal, is sent to ShowError with the label "Fill Reports Control".
                ShowError(ex, "Fill Reports Control");
            }
        } // END.. FillReportControl

        /// <summary>
        /// LayoutGrid
        /// </summary>
        private void LayoutGrid()
        {
            // Each color is validated from its shared parameter with a named fallback; for
            // example, an unusable caption background becomes WhiteSmoke. Assigning through the
            // properties also updates the matching picker control, except for the alternate
            // background, whose setter only stores the field.
            CaptionBackgroundColor = Gen.ValidateColor(sharedParams.CaptionBackgroundColor, "WhiteSmoke");
            DetailBackgroundColor = Gen.ValidateColor(sharedParams.DetailBackgroundColor, "White");
            AlternateBackgroundColor = Gen.ValidateColor(sharedParams.AlternateBackgroundColor, "White");
            BorderColor = Gen.ValidateColor(sharedParams.BorderColor, "Black");
            NodeLineColor = Gen.ValidateColor(sharedParams.NodeLineColor, "Black");
            FixedColor = Gen.ValidateColor(sharedParams.FixedColor, "White");
            CaptionForegroundColor = Gen.ValidateColor(sharedParams.CaptionForegroundColor, "Black");
            DetailForegroundColor = Gen.ValidateColor(sharedParams.DetailForegroundColor, "Black");
            AlternateForegroundColor = Gen.ValidateColor(sharedParams.AlternateForegroundColor, "Black"); ;
            FixedForegroundColor = Gen.ValidateColor(sharedParams.FixedForegroundColor, "Black");
            _gridTotalsForegroundColor = Gen.ValidateColor(sharedParams.GridTotalsForegroundColor, "Black"); ;
            _GridDetailRowHeight = 20;

            // The styling runs on the UI thread and finishes before the caller binds data.
            this.Invoke((Action)(() =>
            {
                SwinUtil.PerformAction(this, SwinUtil.PerfAct.Enable);

                // The Normal and Alternate styles both take _GridAlternateBackgroundColor, so
                // plain and alternating rows share one back color while their text colors come
                // from separate fields.
                _grid.Styles.Normal.BackColor = _GridAlternateBackgroundColor;
                _grid.Styles.Normal.ForeColor = _GridDetailForegroundColor;
                // Each font is parsed from the font picker's text, with Segoe UI at 11.25 as the
                // fallback. The last argument is true only for the Fixed style.
                _grid.Styles.Normal.Font = Gen.ValidateFont((string)c1Font.SelectedFont.ToString(), "Segoe UI", 11.25f, false);
                _grid.Styles.Normal.WordWrap = false;
                _grid.Styles.Normal.Border.Color = _GridBorderColor;
                _grid.Styles.Normal.Border.Style = BorderStyleEnum.None;

                _grid.Styles.Fixed.BackColor = _GridCaptionBackgroundColor;
                _grid.Styles.Fixed.ForeColor = _GridFixedForegroundColor;
                _grid.Styles.Fixed.Font = Gen.ValidateFont((string)c1Font.SelectedFont.ToString(), "Segoe UI", 11.25f, true);
                _grid.Styles.Fixed.WordWrap = true;
                _grid.Styles.Fixed.Border.Color = _GridBorderColor;
                _grid.Styles.Fixed.Border.Style = BorderStyleEnum.Etched;

                _grid.Styles.Alternate.BackColor = _GridAlternateBackgroundColor;
                _grid.Styles.Alternate.ForeColor = _GridAlternateForegroundColor;
                _grid.Styles.Alternate.Font = Gen.ValidateFont((string)c1Font.SelectedFont.ToString(), "Segoe UI", 11.25f, false);
                _grid.Styles.Alternate.WordWrap = false;
                _grid.Styles.Alternate.Border.Color = _GridBorderColor;
                _grid.Styles.Alternate.Border.Style = BorderStyleEnum.None;

                // The empty area below the last row uses the caption background.
                _grid.Styles.EmptyArea.BackColor = _GridCaptionBackgroundColor;

                _grid.Tree.LineColor = _GridBorderColor;
                // Convert.ToInt32 rounds a fractional up-down value to the nearest integer, with
                // halves going to even, so 20.5 gives a default row size of 20.
                _grid.Rows.DefaultSize = Convert.ToInt32(udGridText.Value);
                flxSearch.Refresh();
                SwinUtil.PerformAction(this, SwinUtil.PerfAct.Enable);
            }));
        } // END.. LayoutGrid

        /// <summary>
        /// LayoutTotals
        /// </summary>
        private void LayoutTotals()
        {
            // The delegate runs on the UI thread through Invoke. Totals are styled only when the
            // collapse setting is exactly "No", untrimmed, and only for columns whose name
            // contains "Total" with that capitalization.
            this.Invoke((Action)(() =>
            {
                SwinUtil.PerformAction(this, SwinUtil.PerfAct.Enable);

                if (Gen.GetSettingsValue("SECURE", "COLLAPSEPRQCGRID") == "No")
                {
                    int total = (_grid.Rows.Count - _grid.Rows.Fixed);
                    foreach (Column col in this._grid.Cols)
                    {
                        if (col.Name.Contains("Total"))
                        {
                            GridTotal gt = _grid.Totals(col.Name);
                            gt.Style.Border.Color = _GridNodeLineColor;
                            // For each matching column, named Alternate, Detail and Caption styles
                            // are added to the grid's style collection. The alternate colors and
                            // font are written to the grid's built-in Alternate style.
                            CellStyle alternate = _grid.Styles.Add("Alternate");
                            _grid.Styles.Alternate.BackColor = _GridAlternateBackgroundColor;
                            _grid.Styles.Alternate.ForeColor = _GridAlternateForegroundColor;
                            _grid.Styles.Alternate.Font = Gen.ValidateFont((string)c1Font.SelectedFont.ToString(), "Segoe UI", 11.25f, false);
                            _grid.Styles.Alternate.WordWrap = false;

                            CellStyle detail = _grid.Styles.Add("Detail");
                            detail.BackColor = _GridDetailBackgroundColor;
                            detail.ForeColor = _GridDetailForegroundColor;
                            detail.Font = Gen.ValidateFont((string)c1Font.SelectedFont.ToString(), "Segoe UI", 11.25f, false);
                            detail.WordWrap = false;

                            CellStyle caption = _grid.Styles.Add("Caption");
                            caption.BackColor = _GridCaptionBackgroundColor;
                            caption.ForeColor = _GridCaptionForegroundColor;
                            caption.Font = Gen.ValidateFont((string)c1Font.SelectedFont.ToString(), "Segoe UI", 11.25f, false);
                            caption.WordWrap = false;

                            // The table pairs four style names with a format string each. The loop
                            // applies the entries in order to one total style, so later entries
                            // overwrite earlier ones.
                            string[,] styles = new string[4, 2];
                            styles[0, 0] = "Total";
                            styles[0, 1] = "<= <=0;<=0";
                            styles[1, 0] = "Alternate";
                            styles[1, 1] = "> 0:#,##0.00";
                            styles[2, 0] = "Detail";
                            styles[2, 1] = "> 0:#,##0.00";
                            styles[3, 0] = "Caption";
                            styles[3, 1] = "NULL";

                            // Traced through the loop: Total sets the totals text color and its
                            // format. Alternate and then Detail replace the back color, text color
                            // and format. Caption replaces both colors but not the format. The
                            // total therefore ends with the caption colors and the Detail format
                            // string.
                            for (int t = 0; t < 4; t++)
                            {
                                if (styles[t, 0] == "Total")
                                {
                                    gt.Style.ForeColor = _gridTotalsForegroundColor;
                                    gt.Style.Format = styles[t, 1];
                                }
                                else if (styles[t, 0] == "Alternate")
                                {
                                    gt.Style.BackColor = _GridAlternateBackgroundColor;
                                    gt.Style.ForeColor = _GridAlternateForegroundColor;
                                    gt.Style.Format = styles[t, 1];
                                }
                                else if (styles[t, 0] == "Detail")
                                {
                                    gt.Style.BackColor = _GridDetailBackgroundColor;
                                    gt.Style.ForeColor = _GridDetailForegroundColor;
                                    gt.Style.Format = styles[t, 1];
                                }
                                else if (styles[t, 0] == "Caption")
                                {
                                    gt.Style.BackColor = _GridCaptionBackgroundColor;
                                    gt.Style.ForeColor = _GridCaptionForegroundColor;
                                }
                            }
                        }
                    }
                }
                // An empty grid gets a default row size of 1; otherwise the up-down value is used,
                // as in LayoutGrid.
                _grid.Rows.DefaultSize = (_grid.Rows.Count == 0) ? 1 : Convert.ToInt32(udGridText.Value);
                SwinUtil.PerformAction(this, SwinUtil.PerfAct.Enable);
            }));
        } // END.. LayoutTotals

        /// <summary>
        /// FixColumns
        /// </summary>
        private void FixColumns()
        {
            ///Set the column properties (auto -fit width, alignment, formatting, etc)
            _grid.AutoSizeCols();


            // Columns are auto-sized first, and then no column is kept frozen.
            _grid.Cols.Fixed = 0; //don't allow the totals function to lock the first column anymore

            // When the collapse setting is exactly "No", the column that holds the tree gets the
            // RowLabel style. The other of the first two columns is narrowed and has its style
            // cleared: with the tree in column 1, column 0 becomes 50 wide; otherwise column 1
            // becomes 40 wide. This branch needs at least two columns.
            if (Gen.GetSettingsValue("SECURE", "COLLAPSEPRQCGRID") == "No")
            {
                if (_grid.Tree.Column == 1)
                {
                    _grid.Cols[0].Width = 50;
                    _grid.Cols[0].Style = null;
                    _grid.Cols[0].TextAlign = TextAlignEnum.General;
                    _grid.Cols[1].Style = _grid.Styles["RowLabel"];
                }
                else
                {
                    _grid.Cols[1].Width = 40;
                    _grid.Cols[1].Style = null;
                    _grid.Cols[1].TextAlign = TextAlignEnum.General;
                    _grid.Cols[0].Style = _grid.Styles["RowLabel"];
                }
            }

            // Rows.Fixed is set to 0 before LayoutTotals, so no row stays frozen while the totals
            // are styled.
            _grid.Rows.Fixed = 0;
            LayoutTotals();
        } // END.. FixColumns

        /// <summary>
        /// ShowError
        /// </summary>
        /// <param name="ex">
        /// ex
        /// </param>
        /// <param name="methodName">
        /// methodName
        /// </param>
        private void ShowError(Exception ex, string methodName)
        {
            // For example, methodName "btnCreateExport_Click" logs "Error occurred in method
            // named: btnCreateExport_Click". A TimeoutException instead shows the connection error
            // message and is not logged.
            if (ex is TimeoutException)// no connection to the back end
            {
                MessageBoxEx.Show(Options.NoPPAConnectionError, "Timeout", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                Source.LogException("Error occurred in method named: " + methodName, ex);
            }
        } // END.. ShowError

        /// <summary>
        /// PrintGrid
        /// </summary>
        private void PrintGrid()
        {
            // Prints whatever _grid currently points at, so a report must have been filled first.
            FlexReportUtil.PrintGrid(_grid);
        } // END.. PrintGrid
        
        #region ReportColors

        /// <summary>
        /// CaptionBackgroundColor
        /// </summary>
        private Color CaptionBackgroundColor
        {
            get { return _GridCaptionBackgroundColor; }
            set
            {
                // The setter stores the color and also pushes it into the c1MergedHeaderColor
                // picker, keeping the picker in step with the color LayoutGrid applies.
                _GridCaptionBackgroundColor = value;
                c1MergedHeaderColor.Color = value;
            }
        } // END.. CaptionBackgroundColor

        /// <summary>
        /// DetailBackgroundColor
        /// </summary>
        private Color DetailBackgroundColor
        {
            get { return _GridDetailBackgroundColor; }
            set
            {
                // The detail background is mirrored into the c1TotalRowsColor picker, which
                // c1TotalRowsColor_ColorChanged also reads.
                _GridDetailBackgroundColor = value;
                c1TotalRowsColor.Color = value;
            }
        } // END.. DetailBackgroundColor

        /// <summary>
        /// AlternateBackgroundColor
        /// </summary>
        private Color AlternateBackgroundColor
        {
            get { return _GridAlternateBackgroundColor; }
            set
            {
                // Only the field is set here; no picker control receives this color.
                _GridAlternateBackgroundColor = value;
            }
        } // END.. AlternateBackgroundColor

        /// <summary>
        /// BorderColor
        /// </summary>
        private Color BorderColor
        {
            get { return _GridBorderColor; }
            set
            {
                _GridBorderColor = value;
                // The border color is mirrored into c1GridBorderColor, the picker that
                // c1GridTextColor_ColorChanged reads.
                c1GridBorderColor.Color = value;
            }
        } // END.. BorderColor

        /// <summary>
        /// NodeLineColor
        /// </summary>
        private Color NodeLineColor
        {
            get { return _GridNodeLineColor; }
            set
            {
                _GridNodeLineColor = value;
                // LayoutTotals uses the node line color for the borders of its total styles, and
                // FillReportControl uses it for the tree lines.
                c1NodeLineColor.Color = value;
            }
        } // END.. NodeLineColor

        /// <summary>
        /// FixedColor
        /// </summary>
        private Color FixedColor
        {
            get { return _GridFixedColor; }
            set
            {
                _GridFixedColor = value;
                c1FixedColor.Color = value;
            }
        } // END.. FixedColor

        /// <summary>
        /// CaptionForegroundColor
        /// </summary>
        private Color CaptionForegroundColor
        {
            get { return _GridCaptionForegroundColor; }
            set
            {
                _GridCaptionForegroundColor = value;
                c1MergedHeaderTextColor.Color = value;
            }
        } // END.. CaptionForegroundColor

        /// <summary>
        /// DetailForegroundColor
        /// </summary>
        private Color DetailForegroundColor
        {
            get { return _GridDetailForegroundColor; }
            set
            {
                _GridDetailForegroundColor = value;
                c1DetailTextColor.Color = value;
            }
        } // END.. DetailForegroundColor

        /// <summary>
        /// AlternateForegroundColor
        /// </summary>
        private Color AlternateForegroundColor
        {
            get { return _GridAlternateForegroundColor; }
            set
            {
                _GridAlternateForegroundColor = value;
                c1AltDetailTextColor.Color = value;
            }
        } // END.. AlternateForegroundColor

        /// <summary>
        /// FixedForegroundColor
        /// </summary>
        private Color FixedForegroundColor
        {
            get { return _GridFixedForegroundColor; }
            set
            {
                _GridFixedForegroundColor = value;
                c1FixedTextColor.Color = value;
            }
        } // END.. FixedForegroundColor

        /// <summary>
        /// GridTotalsForegroundColor
        /// </summary>
        private Color GridTotalsForegroundColor
        {
            get { return _gridTotalsForegroundColor; }
            set
            {
                _gridTotalsForegroundColor = value;
                c1GridTotalsTextColor.Color = value;
            }
        } // END.. GridTotalsForegroundColor
        #endregion ReportColors

        #endregion Private Methods

        #region Events
        /// <summary>
        /// btnHelp_Click
        /// </summary>
        /// <param name="sender">
        /// sender
        /// </param>
        /// <param name="e">
        /// e
        /// </param>
        private void btnHelp_Click(object sender, EventArgs e)
        {
        } // END.. btnHelp_Click

        /// <summary>
        /// c1FixedColor_ColorChanged
        /// </summary>
        /// <param name="sender">
        /// sender
        /// </param>
        /// <param name="e">
        /// e
        /// </param>
        private void c1FixedColor_ColorChanged(object sender, EventArgs e)
        {
            // Each color handler stores the picker's color and then refills the grid with the
            // selected year text, so nothing redraws while the form is hidden.
            GridFixedColor = c1FixedColor.Color;

            FillReportControl(cboFY.Text);
        } // END.. c1FixedColor_ColorChanged

        /// <summary>
        /// c1FixedTextColor_ColorChanged
        /// </summary>
        /// <param name="sender">
        /// sender
        /// </param>
        /// <param name="e">
        /// e
        /// </param>
        private void c1FixedTextColor_ColorChanged(object sender, EventArgs e)
        {
            GridFixedTextColor = c1FixedTextColor.Color;

            FillReportControl(cboFY.Text);
        } // END.. c1FixedTextColor_ColorChanged

        /// <summary>
        /// c1GridTextColor_ColorChanged
        /// </summary>
        /// <param name="sender">
        /// sender
        /// </param>
        /// <param name="e">
        /// e
        /// </param>
        private void c1GridTextColor_ColorChanged(object sender, EventArgs e)
        {
            // Despite the handler's name, it reads c1GridBorderColor and stores it as
            // GridBorderColor.
            GridBorderColor = c1GridBorderColor.Color;

            FillReportControl(cboFY.Text);
        } // END.. c1GridTextColor_ColorChanged

        /// <summary>
        /// c1GridTotalsTextColor_ColorChanged
        /// </summary>
        /// <param name="sender">
        /// sender
        /// </param>
        /// <param name="e">
        /// e
        /// </param>
        private void c1GridTotalsTextColor_ColorChanged(object sender, EventArgs e)
        {
            GridTotalsTextColor = c1GridTotalsTextColor.Color;

            FillReportControl(cboFY.Text);
        } // END.. c1GridTotalsTextColor_ColorChanged

        /// <summary>
        /// c1MergedHeaderColor_ColorChanged
        /// </summary>
        /// <param name="sender">
        /// sender
        /// </param>
        /// <param name="e">
        /// e
        /// </param>
        private void c1MergedHeaderColor_ColorChanged(object sender, EventArgs e)
        {
            GridCaptionBackgroundColor = c1MergedHeaderColor.Color;

            FillReportControl(cboFY.Text);
        } // END.. c1MergedHeaderColor_ColorChanged

        /// <summary>
        /// c1MergedHeaderTextColor_ColorChanged
        /// </summary>
        /// <param name="sender">
        /// sender
        /// </param>
        /// <param name="e">
        /// e
        /// </param>
        private void c1MergedHeaderTextColor_ColorChanged(object sender, EventArgs e)
        {
            GridMergedHeaderTextColor = c1MergedHeaderTextColor.Color;

            FillReportControl(cboFY.Text);
        } // END.. c1MergedHeaderTextColor_ColorChanged

        /// <summary>
        /// c1NodeLineColor_ColorChanged
        /// </summary>
        /// <param name="sender">
        /// sender
        /// </param>
        /// <param name="e">
        /// e
        /// </param>
        private void c1NodeLineColor_ColorChanged(object sender, EventArgs e)
        {
            GridNodeLineColor = c1NodeLineColor.Color;

            FillReportControl(cboFY.Text);
        } // END.. c1NodeLineColor_ColorChanged

        /// <summary>
        /// c1TotalRowsColor_ColorChanged
        /// </summary>
        /// <param name="sender">
        /// sender
        /// </param>
        /// <param name="e">
        /// e
        /// </param>
        private void c1TotalRowsColor_ColorChanged(object sender, EventArgs e)
        {
            // c1TotalRowsColor is stored as GridTotalBackgroundColor; DetailBackgroundColor's
            // setter writes to this same picker.
            GridTotalBackgroundColor = c1TotalRowsColor.Color;

            FillReportControl(cboFY.Text);
        } // END.. c1TotalRowsColor_ColorChanged

        /// <summary>
        /// CustomInfoForm_Load
        /// </summary>
        /// <param name="sender">
        /// sender
        /// </param>
        /// <param name="e">
        /// e
        /// </param>
        private void CustomInfoForm_Load(object sender, EventArgs e)
        {
         #region Perform Action On Screen
            SwinUtil.PerformAction(this, () =>
            {
                // The year and report handlers are attached here, inside the PerformAction call
                // that applies the stored settings.
                cboFY.SelectedIndexChanged += cboFY_SelectedIndexChanged;
                cboReports.SelectedIndexChanged += cboReports_SelectedIndexChanged;
                // The date-filter handler is detached while the stored settings are applied, so
                // setting Checked below neither saves DATEFILTER nor refills the grid. It is
                // attached again at the end.
                cbDateSelection.CheckedChanged -= cbDateSelection_CheckedChanged;
                DateTime? d1 = Gen.GetSettingsValueDate("PRQC", "FROM");
                DateTime? d2 = Gen.GetSettingsValueDate("PRQC", "TO");
                // A missing FROM date is saved as today's short date string, and the picker shows
                // the current time.
                if (d1 == null)
                {
                    Gen.SetSettingsValueDate("PRQC", "FROM", DateTime.Now.ToShortDateString());
                    dtpFromTab0.Value = DateTime.Now;
                }
                else
                {
                    dtpFromTab0.Value = d1;
                }
                if (d2 == null)
                {
                    // A missing TO date is saved as the text of a query result: the greater of
                    // ModifyDate and DateAdded, taken over all PAYROLLPAID rows, with 30 passed as
                    // the last argument. A null result is saved as null through ?.ToString(), and
                    // the picker still shows the current time.
                    Gen.SetSettingsValueDate("PRQC", "TO", Gen.GetValue(@"SELECT MAX(CASE WHEN COALESCE(ModifyDate,DateAdded)>COALESCE(DateAdded,MODIFYDATE)
                                                                                            THEN ModifyDate
                                                                                            ELSE DateAdded END) as MaxModifyDate 
                                                                                    FROM PAYROLLPAID",
                        Options.AccountingSQLConnectionString, 30)?.ToString());
                    dtpToTab0.Value = DateTime.Now;
                }
                else
                {
                    dtpToTab0.Value = d2;

                }
                // Postgres databases start with the date filter off; others restore it only when
                // DATEFILTER is exactly "YES". The application-name check that follows forces the
                // filter on, overriding both cases.
                if (Options.CloudDatabaseType == Options.CloudDatabaseTypes.Postgres)
                {
                    cbDateSelection.Checked = false;
                }
                else
                {
                    cbDateSelection.Checked = Gen.GetSettingsValue("PRQC", "DATEFILTER") == "YES" ? true : false;
                }
                if (Options.APPLICATIONNAME == Resources.ReportName_DORMEVIO || Options.APPLICATIONNAME == "DORMEVIO")
                {
                    cbDateSelection.Checked = true;
                }
                // The date pickers are enabled only while the date filter is on.
                dtpToTab0.Enabled = dtpFromTab0.Enabled = cbDateSelection.Checked;
                cbDateSelection.CheckedChanged += cbDateSelection_CheckedChanged;
                SwinUtil.PerformAction(this, SwinUtil.PerfAct.Update);
            });

         #endregion Perform Action On Screen
        }

        /// <summary>
        /// CustomInfoForm_MouseClick
        /// </summary>
        /// <param name="sender">
        /// sender
        /// </param>
        /// <param name="e">
        /// e
        /// </param>
        private void CustomInfoForm_MouseClick(object sender, MouseEventArgs e)
        {
            // The sender is cast to Control, so this handler must be attached to controls. The
            // radial menu opens at the click point relative to that control.
            Control control = (Control)sender;
           
            if (e.Button == MouseButtons.Right)
                c1Radial.Show(control, new Point(e.X, e.Y));
        } // END.. CustomInfoForm_MouseClick

        /// <summary>
        /// btnC1Apply_Click
        /// </summary>
        /// <param name="sender">
        /// sender
        /// </param>
        /// <param name="e">
        /// e
        /// </param>
        private void btnC1Apply_Click(object sender, EventArgs e)
        {
            #region Perform Action On Current Form
            SwinUtil.PerformAction(this, () =>
            {
                // The picker values are saved as FROM and TO using their ToString text, and then
                // the grid is refilled.
                Gen.SetSettingsValueDate("PRQC", "FROM", this.dtpFromTab0.Value.ToString());
                Gen.SetSettingsValueDate("PRQC", "TO", this.dtpToTab0.Value.ToString());
                FillReportControl(cboFY.Text);
                SwinUtil.PerformAction(this, SwinUtil.PerfAct.Update);
            });

            #endregion Perform Action On Current Form
        }

        /// <summary>
        /// Keeps the pickers' enabled state in line with the box and saves "YES" or "NO", which
        /// Load later compares with "YES", before refilling the grid.
        /// </summary>
        private void cbDateSelection_CheckedChanged(object sender, EventArgs e)
        {
            #region Perform Action On Current Form
            SwinUtil.PerformAction(this, () =>
            {
                dtpFromTab0.Enabled = cbDateSelection.Checked;
                dtpToTab0.Enabled = cbDateSelection.Checked;
                Gen.SetSettingsValue("PRQC", "DATEFILTER", cbDateSelection.Checked ? "YES" : "NO");
                SwinUtil.PerformAction(this, SwinUtil.PerfAct.Update);
                FillReportControl(cboFY.Text);
            });

            #endregion Perform Action On Current Form
        }

        /// <summary>
        /// c1Font_ValueChanged
        /// </summary>
        /// <param name="sender">
        /// sender
        /// </param>
        /// <param name="e">
        /// e
        /// </param>
        private void c1Font_ValueChanged(object sender, EventArgs e)
        {
            // LayoutGrid runs first so the new font reaches the styles, and FillReportControl then
            // calls LayoutGrid again during its fill. LayoutGrid works on _grid, so a previous
            // fill must have set it.
            LayoutGrid();

            FillReportControl(cboFY.Text);
        } // END.. c1Font_ValueChanged

        /// <summary>
        /// cboFY_SelectedIndexChanged
        /// </summary>
        /// <param name="sender">
        /// sender
        /// </param>
        /// <param name="e">
        /// e
        /// </param>
        private void cboFY_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region Perform Action On Current Form
            SwinUtil.PerformAction(this, () =>
            {
                // The grid is refilled before the choices are saved. The new dictionary replaces
                // sharedParams.OtherSettings as a whole, and casting SelectedItem requires a
                // report to be selected.
                FillReportControl(cboFY.Text);
                var settings = new Dictionary<string, string>();
                settings.Add("fiscalyear", cboFY.Text);
                settings.Add("report", (string)((ComboItem)cboReports.SelectedItem).Value);
                sharedParams.OtherSettings = settings;

                SwinUtil.PerformAction(this, SwinUtil.PerfAct.Update);
            });
            #endregion Perform Action On Current Form
        } // END.. cboFY_SelectedIndexChanged
       
        /// <summary>
        /// cboReports_SelectedIndexChanged
        /// </summary>
        /// <param name="sender">
        /// sender
        /// </param>
        /// <param name="e">
        /// e
        /// </param>
        private void cboReports_SelectedIndexChanged(object sender, EventArgs e)
        {
          
            // _CurrentReport is updated before the refill so FillReportControl sees the new
            // report. _grid_ReLayout runs once more after the settings are stored.
            _CurrentReport = (string)(((ComboItem)cboReports.SelectedItem).Value);

            FillReportControl(cboFY.Text);
            var settings = new Dictionary<string, string>();
            settings.Add("fiscalyear", cboFY.Text);
            settings.Add("report", (string)((ComboItem)cboReports.SelectedItem).Value);
            sharedParams.OtherSettings = settings;

            _grid_ReLayout();
        } // END.. cboReports_SelectedIndexChanged
       
        /// <summary>
        /// btnCreateExport_Click
        /// </summary>
        /// <param name="sender">
        /// sender
        /// </param>
        /// <param name="e">
        /// e
        /// </param>
        private void btnCreateExport_Click(object sender, EventArgs e)
        {
            try
            {
                // Export failures, including timeouts, go through ShowError under this handler's
                // name.
                StartExport();
            }
            catch (Exception ex)
            {
                ShowError(ex, "btnCreateExport_Click");
            }
        } // END.. btnCreateExport_Click

        /// <summary>
        /// btnExit_Click
        /// </summary>
        /// <param name="sender">
        /// sender
        /// </param>
        /// <param name="e">
        /// e
        /// </param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            
            Close();
        }// END.. btnExit_Click

        /// <summary>
        /// btnPrintGrid_Click
        /// </summary>
        /// <param name="sender">
        /// sender
        /// </param>
        /// <param name="e">
        /// e
        /// </param>
        private void btnPrintGrid_Click(object sender, EventArgs e)
        {
            // When IsInjOverided or isInMetod is true, Gen.UpdateIsInj runs and
            // InjectionHandler.IsCancelled can stop the print; otherwise the grid prints directly.
            _ = Gen.DoInj("CustomReports.ClickPrintButton");
            if (IsInjOverided || isInMetod)
            {
                 _ = Gen.UpdateIsInj("CustomReports.ClickPrintButton");
                 if (InjectionHandler.IsCancelled)
                    return;

                PrintGrid();
            }
            else
                PrintGrid();
        } // END.. btnPrintGrid_Click

        /// <summary>
        /// cboFields_KeyPress
        /// </summary>
        /// <param name="sender">
        /// sender
        /// </param>
        /// <param name="e">
        /// e
        /// </param>
        private void cboFields_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar 13 is the carriage return sent by the Enter key, so pressing Enter refills
            // the grid.
            if (e.KeyChar == 13)
            {
                FillReportControl(cboFY.Text);
            }
        } // END.. cboFields_KeyPress

        /// <summary>
        /// flxCustom_AfterGroupUpdate
        /// </summary>
        /// <param name="sender">
        /// sender
        /// </param>
        /// <param name="e">
        /// e
        /// </param>
        private void flxCustom_AfterGroupUpdate(object sender, EventArgs e)
        {
            ShowGridLayoutItems();
        } // END.. flxCustom_AfterGroupUpdate

        /// <summary>
        /// _grid_AfterSelChange
        /// </summary>
        /// <param name="sender">
        /// sender
        /// </param>
        /// <param name="e">
        /// e
        /// </param>
        private void _grid_AfterSelChange(object sender, EventArgs e)
        {
            // Both selection events pass the shared grid to ShowSelectedItemsStats.
            ShowSelectedItemsStats(_grid);
        }// END.. _grid_AfterSelChange

        /// <summary>
        /// _grid_MouseDown
        /// </summary>
        /// <param name="sender">
        /// sender
        /// </param>
        /// <param name="e">
        /// e
        /// </param>
        private void _grid_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // A right click opens the radial menu at the pointer position within the grid.
                if (e.Button == MouseButtons.Right)
                    c1Radial.Show(_grid, new Point(e.X, e.Y));
            }
            catch (Exception)
            {
                //we will just ignore this error, it is a fluke from flex grid
            }
        } // END.. _grid_MouseDown

        /// <summary>
        /// _grid_SelChange
        /// </summary>
        /// <param name="sender">
        /// sender
        /// </param>
        /// <param name="e">
        /// e
        /// </param>
        private void _grid_SelChange(object sender, EventArgs e)
        {
            ShowSelectedItemsStats(_grid);
        } // END.. _grid_SelChange

        /// <summary>
        /// _grid_AfterSort
        /// </summary>
        /// <param name="sender">
        /// sender
        /// </param>
        /// <param name="e">
        /// e
        /// </param>
        private void _grid_AfterSort(object sender, SortColEventArgs e) 
        {
            // Only a sort on the column named exactly "Total" acts here: the last row of the
            // sorted grid is removed, totals for "Total" are requested again, and the new last row
            // is excluded from sorting.
            string name = flxCustom.Cols[e.Col].Name;
            if (name == "Total")
            {
                ((C1FlexGrid)sender).Rows.Remove(((C1FlexGrid)sender).Rows.Count - 1); //remove the last blank row
                GridTotal gt = _grid.Totals("Total");
                _grid.Rows[_grid.Rows.Count - 1].AllowSorting = false;
            }
        } // END.. _grid_AfterSort

        /// <summary>
        /// _grid_AfterFilter
        /// </summary>
        /// <param name="sender">
        /// sender
        /// </param>
        /// <param name="e">
        /// e
        /// </param>
        private void _grid_AfterFilter(object sender, EventArgs e)
        {
            // After a filter, LayoutTotals runs so the total styling applies to the rows that
            // remain.
            LayoutTotals();
        } // END.. _grid_AfterFilter
        
        /// <summary>
        /// c1Radial_ItemClick
        /// </summary>
        /// <param name="sender">
        /// sender
        /// </param>
        /// <param name="e">
        /// e
        /// </param>
        private void c1Radial_ItemClick(object sender, C1.Win.C1Command.RadialMenuItemClickEventArgs e)
        {
            // Both branches share the same switch. The first runs only when IsInjOverided or
            // isInMetod is true, and it returns without acting when InjectionHandler.IsCancelled
            // is set after Gen.UpdateIsInj.
            _ = Gen.DoInj("CustomReports.c1Radial_ItemClick");
            if (IsInjOverided || isInMetod)
            {
                _ = Gen.UpdateIsInj("CustomReports.c1Radial_ItemClick");
                if (InjectionHandler.IsCancelled)
                    return;

                switch (e.Item.Name)
                {
                    case "rmRefresh":
                        RefreshReport();
                        break;

                    case "rmRemoveGroupings":
                        // Removing groupings acts on flxCustom directly, while collapse and expand
                        // go through _grid.
                        RemoveGroupings(flxCustom);
                        break;

                    case "rmExcel":
                        // The Excel export runs on a thread-pool task, so this handler returns
                        // before the export finishes.
                        Task.Run(() => { ExportToExcel(); });
                        break;

                    case "rmCollapse":
                        CollapseTreeNodes(_grid);
                        break;

                    case "rmExpand":
                        ExpandTreeNodes(_grid);
                        break;

                    case "rmNoMerge":
                        MergeGrid(false);
                        break;

                    case "rmMerge":
                        MergeGrid(true);
                        break;

                    default: break;
                }
            }

            else
            {
                switch (e.Item.Name)
                {
                    case "rmRefresh":
                        RefreshReport();
                        break;

                    case "rmRemoveGroupings":
                        RemoveGroupings(flxCustom);
                        break;

                    case "rmExcel":
                        Task.Run(() => { ExportToExcel(); });
                        break;

                    case "rmCollapse":
                        CollapseTreeNodes(_grid);
                        break;

                    case "rmExpand":
                        ExpandTreeNodes(_grid);
                        break;

                    case "rmNoMerge":
                        MergeGrid(false);
                        break;

                    case "rmMerge":
                        MergeGrid(true);
                        break;

                    default: break;
                }
            }
        } // END.. c1Radial_ItemClick

        /// <summary>
        /// udGridText_ValueChanged
        /// </summary>
        /// <param name="sender">
        /// sender
        /// </param>
        /// <param name="e">
        /// e
        /// </param>
        private void udGridText_ValueChanged(object sender, EventArgs e)
        {
            // As with the font picker, the new row size is applied by LayoutGrid and then by the
            // refill. LayoutGrid needs _grid to have been set by a previous fill.
            LayoutGrid();

            FillReportControl(cboFY.Text);
        } // END.. udGridText_ValueChanged

        /// <summary>
        /// c1DetailColor_ColorChanged
        /// </summary>
        /// <param name="sender">
        /// sender
        /// </param>
        /// <param name="e">
        /// e
        /// </param>
        private void c1DetailColor_ColorChanged(object sender, EventArgs e)
        {
            // Stores the detail picker's color as GridDetailColor and refills the grid for the
            // selected year.
            GridDetailColor = c1DetailColor.Color;

            FillReportControl(cboFY.Text);
        } // END.. c1DetailColor_ColorChanged

        /// <summary>
        /// c1DetailTextColor_ColorChanged
        /// </summary>
        /// <param name="sender">
        /// sender
        /// </param>
        /// <param name="e">
        /// e
        /// </param>
        private void c1DetailTextColor_ColorChanged(object sender, EventArgs e)
        {
            GridDetailTextColor = c1DetailTextColor.Color;

            FillReportControl(cboFY.Text);
        } // END.. c1DetailTextColor_ColorChanged

        /// <summary>
        /// c1AltDetailColor_ColorChanged
        /// </summary>
        /// <param name="sender">
        /// sender
        /// </param>
        /// <param name="e">
        /// e
        /// </param>
        private void c1AltDetailColor_ColorChanged(object sender, EventArgs e)
        {
            GridAlternateColor = c1AltDetailColor.Color;

            FillReportControl(cboFY.Text);
        } // END.. c1AltDetailColor_ColorChanged

        /// <summary>
        /// c1AltDetailTextColor_ColorChanged
        /// </summary>
        /// <param name="sender">
        /// sender
        /// </param>
        /// <param name="e">
        /// e
        /// </param>
        private void c1AltDetailTextColor_ColorChanged(object sender, EventArgs e)
        {
            GridAlternateTextColor = c1AltDetailTextColor.Color;

            FillReportControl(cboFY.Text);
        } // END.. c1AltDetailTextColor_ColorChanged

        private void flxCustom_SelChange(object sender, EventArgs e)
        {
            try
            {
                // Statistics are computed for the column at the selection's left edge
                // (Selection.c1), across every row of the bound _GridDataSet rather than only the
                // selected cells. For example, values 10, 30 and 20 give Sum 60, Count 3, Min 10,
                // Max 30 and Avg 20.
                double sumValue = 0;
                double Count = 0;
                double Min = 0;
                double Max = 0;
                double Avg = 0;
                string name = flxCustom.Cols[flxCustom.Selection.c1].Name;
                var table = _GridDataSet.AsEnumerable();

                if (table != null)
                {
                    foreach (var row in table.ToArray())
                    {
                        var dr = (DataRow)row;
                        // A column whose name contains "FISCALYEAR" is parsed as integers, with
                        // the sum rounded to whole numbers. Other columns are parsed as decimals
                        // rounded to two places. A value that fails to parse counts as 0 through
                        // the fallback.
                        if (name.Contains("FISCALYEAR"))
                        {
                            sumValue += Gen.ValidateInt(dr[name].ToString(), 0);
                            sumValue = Math.Round(sumValue, 0);
                            // Min and Max start from the first row and then keep the smallest
                            // and largest values seen.
                            Min = Count == 0 ? Gen.ValidateInt(dr[name].ToString(), 0) : Math.Min(Min, Gen.ValidateInt(dr[name].ToString(), 0));
                            Max = Count == 0 ? Gen.ValidateInt(dr[name].ToString(), 0) : Math.Max(Max, Gen.ValidateInt(dr[name].ToString(), 0));
                        }
                        else
                        {
                            sumValue += Gen.ValidateDecimal(dr[name].ToString(), 0);
                            sumValue = Math.Round(sumValue, 2);
                            Min = Count == 0 ? Gen.ValidateDecimal(dr[name].ToString(), 0) : Math.Min(Min, Gen.ValidateDecimal(dr[name].ToString(), 0));
                            Max = Count == 0 ? Gen.ValidateDecimal(dr[name].ToString(), 0) : Math.Max(Max, Gen.ValidateDecimal(dr[name].ToString(), 0));
                        }
                        // The average divides the running sum by the number of rows counted so
                        // far, including this one.
                        Avg = sumValue / (Count + 1);
                        Count += 1;
                    }
                    // The sum uses the C2 currency format, while the count uses "#,##0.00", so
                    // three rows show as "3.00".
                    this.lblSelStats.Text = "Sum: " + sumValue.ToString("C2");
                    this.lblSelStats.Text += "        Count: " + Count.ToString("#,##0.00");
                    this.lblSelStats.Text += "        Min: " + Min.ToString("#,##0.00");
                    this.lblSelStats.Text += "        Max: " + Max.ToString("#,##0.00");
                    this.lblSelStats.Text += "        Avg: " + Avg.ToString("#,##0.00");
                }
            }
            catch (Exception ex)
            {
                // Failures, such as a column name the table lacks, are logged under this label and
                // leave the stats label as it was.
                Source.LogException("Payroll Reports--flxCustom_SelChange", ex);
            }
        } // END.. flxCustom_SelChange

        /// <summary>
        /// flxCustom_AfterFilter
        /// </summary>
        /// <param name="sender">
        /// sender
        /// </param>
        /// <param name="e">
        /// e
        /// </param>
        private void flxCustom_AfterFilter(object sender, EventArgs e)
        {
            // After the grid is filtered, the total styling is applied again.
            LayoutTotals();
        } // END.. flxCustom_AfterFilter

        /// <summary>
        /// flxCustom_AfterSort
        /// </summary>
        /// <param name="sender">
        /// sender
        /// </param>
        /// <param name="e">
        /// e
        /// </param>
        private void flxCustom_AfterSort(object sender, SortColEventArgs e)
        {
                string name = flxCustom.Cols[e.Col].Name;
                if (name == "Total")
                {
                    ((C1FlexGrid)sender).Rows.Remove(((C1FlexGrid)sender).Rows.Count - 1); //remove the last blank row
                    GridTotal gt = _grid.Totals("Total");
                    _grid.Rows[_grid.Rows.Count - 1].AllowSorting = false;
                }
        } // END.. flxCustom_AfterSort

        /// <summary>
        /// flxCustom_MouseClick
        /// </summary>
        /// <param name="sender">
        /// sender
        /// </param>
        /// <param name="e">
        /// e
        /// </param>
        private void flxCustom_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Right clicks on the grid open the radial menu at the pointer, the same way
                // _grid_MouseDown does.
                if (e.Button == MouseButtons.Right)
                    c1Radial.Show(_grid, new Point(e.X, e.Y));
            }
            catch (Exception)
            {
                //we will just ignore this error, it is a fluke from flex grid
            }
        }// END.. flxCustom_MouseClick
        
        /// <summary>
        /// _grid_ReLayout
        /// </summary>
        private void _grid_ReLayout()
        {
            // isInMetod is set before the override check and is still set when this method
            // returns; the print and radial handlers read it. If InhibitHandler.IsCancelled is
            // true after Gen.UpdateIsInh, both FixColumns and the LayoutTotals call inside it are
            // skipped.
            isInMetod = true;
            _ = Gen.InvokeMethodInh("CustomReports._grid_ReLayout");
            if (IsInhOverided)
            {
                _ = Gen.UpdateIsInh("CustomReports._grid_ReLayout");
                if (InhibitHandler.IsCancelled)
                    return;

                FixColumns();
            }
            else
                FixColumns(); 
        } // END.. _grid_ReLayout
        #endregion Events
    } // END.. public class CustomInfoForm : AsyncBaseDialog
} // END .. namespace TrendsPayrollAuthorization.Forms
