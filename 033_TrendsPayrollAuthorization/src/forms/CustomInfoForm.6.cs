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
            InitializeComponent();
            FormatButtons = false;

            this.Style = Gen.GetStyle();

        } // END.. Dialog Constructor (Class CTOR)

        #endregion Constructors

        #region Private Fields

        private bool isLoading = true;

        /// <summary>
        /// ReportViewerSharedParameters
        /// </summary>
        private ReportViewerSharedParameters sharedParams; //this holds all the session information

        private C1FlexGrid _grid; //this grid is just a place holder that is assigned by the docking windows; it is easier to write this way

        private string _CurrentReport = "";
        private readonly string _MyCacheID = "Payroll Information";
        private readonly string _ConfigFileDir = Path.Combine(UserAppDataPath, @"config\Payroll Authorization\Custom Query Builder");

        //for the REPORT COLORS
        private Color _GridCaptionBackgroundColor;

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
            // This flag is raised for the whole setup and always lowered in the finally block,
            // even when restoring the settings throws.
            isLoading = true;
            try
            {
                #region Variables

                sharedParams = sharedParameters; //keep a copy of the passed parameters in this class

                cboFY.Items.Clear();
                #endregion Variables

                // Options.FISCALYEARS is a comma-separated list. Empty entries from doubled or
                // trailing commas are kept and show up as blank choices.
                var years = Options.FISCALYEARS.Split(new char[] { ',' });
                foreach (var year in years)
                {
                    cboFY.Items.Add(year);
                }
                // "All Years" is always the last choice and is passed through as text, like any
                // year.
                cboFY.Items.Add("All Years");

                // A saved session carries the last fiscal year and report. The dictionary indexer
                // throws when "fiscalyear" or "report" is missing, and the catch below logs that.
                // These keys must stay the same as the ones written in cboFY_SelectedIndexChanged
                // and cboReports_SelectedIndexChanged.
                if (sharedParams.OtherSettings?.Count > 0)
                {
                    cboFY.SelectedItem = sharedParams.OtherSettings["fiscalyear"];
                    string report = sharedParams.OtherSettings["report"];
                    // The loop does not stop at the first match. If several report values are
                    // substrings of the saved text, the last matching item in list order stays
                    // selected.
                    for (int i = 0; i < cboReports.Items.Count; i++)
                    {
                        // The match is by substring, not equality, so the saved text only has to
                        // contain the item's value.
                        if (!String.IsNullOrEmpty(report) && report.Contains((string)((ComboItem)cboReports.Items[i]).Value))
                        {
                            cboReports.SelectedIndex = i;
                        }
                    }
                }
                else
                {
                   
                    // With no saved settings, the year comes from the session and the report from
                    // whatever the combo already shows. No selection leaves _CurrentReport empty.
                    cboFY.SelectedItem = sharedParams.FiscalYear;
                    _CurrentReport = cboReports.SelectedItem == null ? "" : _CurrentReport = (string)(((ComboItem) cboReports.SelectedItem).Value);
                }
                
            }
            catch (Exception ex)
            {
                // A timeout means the back end could not be reached. The user sees a message box
                // instead of a log entry.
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
            // The list is rebuilt from scratch each call, so calling it again does not duplicate
            // entries.
            cboReports.Items.Clear();

            var reportsList = new List<ComboItem>();
            // Each item pairs a display caption with a value. _CurrentReport and the saved
            // "report" setting hold the value, and FillReportControl branches on it, so values
            // must stay in step with those comparisons.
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
            // The first item is always selected after a fill, so _CurrentReport is never empty
            // after this runs.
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
                return;
            }
            
            SetupReportButtons();

            // The detail row height is reset to 20 on every fill. LayoutGrid resets it to the same
            // value.
            _GridDetailRowHeight = 20;

            bool showReport = true;

            try
            {
                #region Variables

             

                // With no report chosen, the user is prompted and the data step below is skipped.
                // The report labels are still shown.
                if (_CurrentReport == "")
                {
                    showReport = false;
                    MessageBoxEx.Show("Please select a report from the list", "Select A Report", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                #endregion Variables
               

                lblReports.Visible = cboReports.Visible = true;

                if (showReport)
                {
                    // The same fetch feeds every report choice. Reports differ only in which
                    // columns are removed before binding.
                    var results = MyPay.GetPayrollPaidHR(fiscalYear);
                    // With no records, the method returns before the grid is touched, so the
                    // previous data and layout stay on screen.
                    if (results.RECORDCOUNT == 0)
                    {
                        return;
                    }
                    if (_CurrentReport == "Payroll_Reports")
                    {
                        // The columns are dropped from the DataTable before it is bound, so they
                        // never reach the grid. DataColumnCollection.Remove throws if a name is
                        // absent, and that error ends up in ShowError.
                        if (Gen.GetDVT("SOCIALSECURITY", "DESCRIPTION", "LineId", "12", "Warn", false, false)?.ToString().ToUpper() == "NO")
                        {
                            results.RECORDS.Columns.Remove("FICA");
                            results.RECORDS.Columns.Remove("Medicare");
                        }
                    }

                    // The paid report checks each tax and fund setting separately. Any subset of
                    // these columns can be removed.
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

                    // The wait cursor is only restored at the end of the success path.
                    this.Cursor = Cursors.WaitCursor;
                    _grid = this.flxCustom; //set the outside grid to the local grid

                    // Subtotals are placed above their group. The designer's BelowData default is
                    // overridden here.
                    _grid.SubtotalPosition = SubtotalPositionEnum.AboveData;
                    _grid.MouseDown += _grid_MouseDown;//won't take on the DataManager _Grid version, so have to do this here

                    // The search panel is pointed at the grid that is about to be bound, so
                    // searches run over the current data.
                    flxSearch.FlexGrid = _grid;

                    _grid.AllowResizing = AllowResizingEnum.Both;
                    _grid.RightToLeft = RightToLeft.No;

                    // Styles are applied before DataSource is set. The font size fields are then
                    // copied from GridTextSize for all four row kinds.
                    LayoutGrid();
                    _CaptionFontSize = (float)GridTextSize;
                    _DetailFontSize = (float)GridTextSize;
                    _AltFontSize = (float)GridTextSize;
                    _FixedFontSize = (float)GridTextSize;
                    
                    // The table is also kept in _GridDataSet, because the selection statistics
                    // read rows from it rather than from the grid.
                    _GridDataSet = results.RECORDS; 
                    _grid.DataSource = _GridDataSet;//need to set the datasource and then the column setup will appear

                    // The tree column is only moved to column 1 when the grid has more than one
                    // column, which avoids an out-of-range index on a one-column result.
                    if (Options.DBNAMEPROJECTS != "")
                    {
                        _grid.SubtotalPosition = SubtotalPositionEnum.AboveData;
                        if (_grid.Cols.Count > 1)
                            _grid.Tree.Column = 1;
                        _grid.Tree.LineColor = _GridNodeLineColor;
                    }
                    // Centring and fitting the last column need the bound columns, so they run
                    // after DataSource is set.
                    Gen.H.CenterLastColumn(_grid);
                    Gen.H.FitLastColumn(_grid);
                    Dictionary<string, bool> sumCols = new Dictionary<string, bool>();
                    foreach (Column col in _grid.Cols)
                    {
                        // Columns get a total when their upper-cased name contains TOTAL, HOURS or
                        // AMOUNT. For example, "GrossAmount" and "RegHours" both match.
                        if (col.Name.ToUpper().Contains("TOTAL") || col.Name.ToUpper().Contains("HOURS")||col.Name.ToUpper().Contains("AMOUNT")) // CALCULATE SUMS FOR TOTAL, HOURS AND AMOUNT COLUMNS
                        {
                            // The value stored per column is its AllowSorting flag, which is
                            // passed on to Gen.AddTotal. A repeated name overwrites the earlier
                            // entry instead of adding a second total.
                            if (sumCols.ContainsKey(col.Name))
                            {
                                sumCols[col.Name] = col.AllowSorting;
                            }
                            else
                                sumCols.Add(col.Name, col.AllowSorting);
                        }
                    }

                    foreach (string key in sumCols.Keys)
                    {
                        Gen.AddTotal(ref _grid, key, sumCols[key]);
                    }
                    // This check trims the setting and treats anything other than "No" as
                    // collapse. FixColumns and LayoutTotals compare the untrimmed value with "No",
                    // so " No" collapses here but is not treated as "No" there.
                    if ((Gen.GetSettingsValue("SECURE", "COLLAPSEPRQCGRID")).Trim() != "No")
                    {
                        // Collapsing resets the tree to column 0, overriding the column-1 choice
                        // made above.
                        _grid.Tree.Column = 0;
                        _grid.Tree.Show(0);
                    }
                    // The re-layout runs after totals are added so the column fixes and total
                    // styles see the final rows.
                    _grid_ReLayout();
                    isLoading = false;
                    this.Cursor = Cursors.Arrow;
                } // END.. if showReport
            }
            catch (Exception ex)
            {
                ShowError(ex, "Fill Reports Control");
            }
        } // END.. FillReportControl

        /// <summary>
        /// LayoutGrid
        /// </summary>
        private void LayoutGrid()
        {
            // Each colour falls back to the named default when the session value does not
            // validate. Assigning through the properties also pushes the colour into the matching
            // picker.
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

            // The styling runs on a thread-pool task, so it can finish after the caller has
            // already bound data.
            Task.Run(() =>
            {
                SwinUtil.PerformAction(this, SwinUtil.PerfAct.Enable);

                // Normal rows use the alternate background, not the detail background.
                _grid.Styles.Normal.BackColor = _GridAlternateBackgroundColor;
                _grid.Styles.Normal.ForeColor = _GridDetailForegroundColor;
                // The font comes from the picker text, with Segoe UI 11.25 as the fallback. Fixed
                // rows use the bold variant.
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

                _grid.Styles.EmptyArea.BackColor = _GridCaptionBackgroundColor;

                _grid.Tree.LineColor = _GridBorderColor;
                // The row height follows the numeric text-size box, not the 20 stored in
                // _GridDetailRowHeight.
                _grid.Rows.DefaultSize = Convert.ToInt32(udGridText.Value);
                flxSearch.Refresh();
                SwinUtil.PerformAction(this, SwinUtil.PerfAct.Enable);
            });
        } // END.. LayoutGrid

        /// <summary>
        /// LayoutTotals
        /// </summary>
        private void LayoutTotals()
        {
            Task.Run(() =>
            {
                SwinUtil.PerformAction(this, SwinUtil.PerfAct.Enable);

                // Totals are only restyled when collapsing is turned off. This is an exact
                // comparison with "No".
                if (Gen.GetSettingsValue("SECURE", "COLLAPSEPRQCGRID") == "No")
                {
                    int total = (_grid.Rows.Count - _grid.Rows.Fixed);
                    foreach (Column col in this._grid.Cols)
                    {
                        // This check is case-sensitive, unlike the upper-cased check used when the
                        // totals were created. A column named "TOTALPAY" gets a total but no
                        // styling here.
                        if (col.Name.Contains("Total"))
                        {
                            GridTotal gt = _grid.Totals(col.Name);
                            gt.Style.Border.Color = _GridNodeLineColor;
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

                            // Each row pairs a style name with a format, and the loop applies them
                            // to the same gt.Style in order. The later entries win: the format
                            // ends as "> 0:#,##0.00" from Detail, and the back and fore colours
                            // end as Caption's. The Total entry's fore colour and format are
                            // overwritten.
                            string[,] styles = new string[4, 2];
                            styles[0, 0] = "Total";
                            styles[0, 1] = "<= <=0;<=0";
                            styles[1, 0] = "Alternate";
                            styles[1, 1] = "> 0:#,##0.00";
                            styles[2, 0] = "Detail";
                            styles[2, 1] = "> 0:#,##0.00";
                            styles[3, 0] = "Caption";
                            styles[3, 1] = "NULL";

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
                // An empty grid gets a default row size of 1. Otherwise the size comes from the
                // text-size box.
                _grid.Rows.DefaultSize = (_grid.Rows.Count == 0) ? 1 : Convert.ToInt32(udGridText.Value);
                SwinUtil.PerformAction(this, SwinUtil.PerfAct.Enable);
            });
        } // END.. LayoutTotals

        /// <summary>
        /// FixColumns
        /// </summary>
        private void FixColumns()
        {
            ///Set the column properties (auto -fit width, alignment, formatting, etc)
            _grid.AutoSizeCols();


            // No frozen columns, so the first data column scrolls with the rest.
            _grid.Cols.Fixed = 0; //don't allow the totals function to lock the first column anymore

            if (Gen.GetSettingsValue("SECURE", "COLLAPSEPRQCGRID") == "No")
            {
                // The narrow spacer column is whichever one does not hold the tree. It is 50 wide
                // when the tree is in column 1, otherwise column 1 is 40 wide. The tree column
                // takes the RowLabel style.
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

            // Fixed rows are cleared before totals are styled. The totals pass runs afterwards so
            // it sees the final row layout.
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
            // Timeouts are shown to the user. Every other exception is only logged, tagged with
            // the calling method name.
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
            FlexReportUtil.PrintGrid(_grid);
        } // END.. PrintGrid
        
        #region ReportColors

        /// <summary>
        /// CaptionBackgroundColor
        /// </summary>
        private Color CaptionBackgroundColor
        {
            // Each colour property stores the value and mirrors it into its picker, so the pickers
            // show the colours loaded from the session.
            get { return _GridCaptionBackgroundColor; }
            set
            {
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
                // The alternate background has no picker mirror. Only the field changes.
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
            // Every colour change refetches and rebinds the report for the current year, not just
            // its styles.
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
            // Event hooks are attached here rather than in the designer path so setup code that
            // runs before Load does not trigger refills.
            SwinUtil.PerformAction(this, () =>
            {
                cboFY.SelectedIndexChanged += cboFY_SelectedIndexChanged;
                cboReports.SelectedIndexChanged += cboReports_SelectedIndexChanged;
                // The date-filter handler is detached while saved state is restored, so setting
                // Checked below does not save or refill. It is reattached at the end.
                cbDateSelection.CheckedChanged -= cbDateSelection_CheckedChanged;
                DateTime? d1 = Gen.GetSettingsValueDate("PRQC", "FROM");
                DateTime? d2 = Gen.GetSettingsValueDate("PRQC", "TO");
                // With no saved start date, today is saved and shown.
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
                    // With no saved end date, the latest of DateAdded and ModifyDate in
                    // PAYROLLPAID is saved, but the picker still shows today. A null query result
                    // saves null.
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
                // On a Postgres cloud database the date filter always starts unchecked, whatever
                // was saved.
                if (Options.CloudDatabaseType == Options.CloudDatabaseTypes.Postgres)
                {
                    cbDateSelection.Checked = false;
                }
                else
                {
                    // The saved flag is exactly "YES" or "NO", as written by
                    // cbDateSelection_CheckedChanged.
                    cbDateSelection.Checked = Gen.GetSettingsValue("PRQC", "DATEFILTER") == "YES" ? true : false;
                }
                // This application name forces the filter on and overrides both rules above.
                if (Options.APPLICATIONNAME == Resources.ReportName_DORMEVIO || Options.APPLICATIONNAME == "DORMEVIO")
                {
                    cbDateSelection.Checked = true;
                }
                // The date pickers are only editable while the filter is on.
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
                // The dates are saved before the refill so the fetch and the next Load see the new
                // range.
                Gen.SetSettingsValueDate("PRQC", "FROM", this.dtpFromTab0.Value.ToString());
                Gen.SetSettingsValueDate("PRQC", "TO", this.dtpToTab0.Value.ToString());
                FillReportControl(cboFY.Text);
                SwinUtil.PerformAction(this, SwinUtil.PerfAct.Update);
            });

            #endregion Perform Action On Current Form
        }

        private void cbDateSelection_CheckedChanged(object sender, EventArgs e)
        {
            #region Perform Action On Current Form
            SwinUtil.PerformAction(this, () =>
            {
                dtpFromTab0.Enabled = cbDateSelection.Checked;
                dtpToTab0.Enabled = cbDateSelection.Checked;
                // The flag is saved in the same "YES"/"NO" form that Load reads.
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
            // Restyles the grid, then refetches so totals pick up the new font.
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
                FillReportControl(cboFY.Text);
                // The year and report are written back to the session so SetupReportsForForm can
                // restore them. The report cast fails when nothing is selected, and that failure
                // is not caught here.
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
          
            // _CurrentReport is updated before the fill because FillReportControl branches on it.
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
            // An injection hook runs first. When it takes over, a cancel ends the click without
            // printing. Otherwise printing runs as usual.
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
            // Key code 13 is Enter, so pressing Enter refetches the report.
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
            string name = flxCustom.Cols[e.Col].Name;
            // A sort on the Total column moves the totals row. The last row is removed and the new
            // last row is excluded from sorting.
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
            // Same hook pattern as printing: a cancel skips the menu action. Both branches
            // dispatch the same items.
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
                        RemoveGroupings(flxCustom);
                        break;

                    case "rmExcel":
                        // The Excel export runs on a thread-pool task so the menu closes without
                        // waiting for it.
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
                double sumValue = 0;
                double Count = 0;
                double Min = 0;
                double Max = 0;
                double Avg = 0;
                // Statistics use the column at the selection's c1. They are computed over every
                // row of the bound table, not only the selected cells.
                string name = flxCustom.Cols[flxCustom.Selection.c1].Name;
                var table = _GridDataSet.AsEnumerable();

                if (table != null)
                {
                    foreach (var row in table.ToArray())
                    {
                        var dr = (DataRow)row;
                        // Fiscal-year columns are summed as whole numbers. Other columns are
                        // summed as decimals rounded to 2 places.
                        if (name.Contains("FISCALYEAR"))
                        {
                            sumValue += Gen.ValidateInt(dr[name].ToString(), 0);
                            sumValue = Math.Round(sumValue, 0);
                            // Min and Max are overwritten on every row, so they end as the value
                            // in the table's last row.
                            Min = Gen.ValidateInt(dr[name].ToString(), 0);
                            Max = Gen.ValidateInt(dr[name].ToString(), 0);
                        }
                        else
                        {
                            sumValue += Gen.ValidateDecimal(dr[name].ToString(), 0);
                            sumValue = Math.Round(sumValue, 2);
                            Min = Gen.ValidateDecimal(dr[name].ToString(), 0);
                            Max = Gen.ValidateDecimal(dr[name].ToString(), 0);
                        }
                        // The average divides the running sum by the selection's end row and
                        // rounds up. For example, a sum of 250.5 with RowSel 4 gives 62.625, shown
                        // as 63. A RowSel of 0 gives infinity for a double.
                        Avg = Math.Ceiling((sumValue / flxCustom.RowSel));
                        Count += 1;
                    }
                    // Count is formatted with two decimals, so 12 rows shows as "12.00".
                    this.lblSelStats.Text = "Sum: " + sumValue.ToString("C2");
                    this.lblSelStats.Text += "        Count: " + Count.ToString("#,##0.00");
                    this.lblSelStats.Text += "        Min: " + Min.ToString("#,##0.00");
                    this.lblSelStats.Text += "        Max: " + Max.ToString("#,##0.00");
                    this.lblSelStats.Text += "        Avg: " + Avg.ToString("#,##0.00");
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing column name in the table, is only logged and the
                // label keeps its previous text.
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
                // This mirrors _grid_AfterSort and is the handler the designer wires to the grid.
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
            isInMetod = true;
            // An inhibit hook may replace the re-layout. A cancel leaves the grid without the
            // column fixes and total styles.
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

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private C1.Win.C1FlexGrid.C1FlexGrid flxCustom;
        private System.Windows.Forms.Label lblFY;
        private System.Windows.Forms.ComboBox cboFY;
        private System.Windows.Forms.Label lblReports;
        private System.Windows.Forms.ComboBox cboReports;
        private System.Windows.Forms.ComboBox cboFileTypes;
        private System.Windows.Forms.Label lblFileTypes;
        private System.Windows.Forms.Button btnPrintGrid;
        private System.Windows.Forms.Button btnCreateExport;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.NumericUpDown udGridText;
        private System.Windows.Forms.Label lblFont;
        private C1.Win.C1Input.C1FontPicker c1Font;
        private C1.Win.C1FlexGrid.C1FlexGridSearchPanel flxSearch;
        private System.Windows.Forms.Label lblTip;
        private System.Windows.Forms.Label lblSelStats;
        private System.Windows.Forms.Label label1;
        private C1.Win.C1Input.C1ColorPicker c1MergedHeaderColor;
        private C1.Win.C1Input.C1Label c1Label1;
        private C1.Win.C1Input.C1ColorPicker c1TotalRowsColor;
        private C1.Win.C1Input.C1Label c1Label2;
        private C1.Win.C1Input.C1Label c1Label3;
        private C1.Win.C1Input.C1ColorPicker c1GridBorderColor;
        private C1.Win.C1Input.C1Label c1Label4;
        private C1.Win.C1Input.C1ColorPicker c1GridTotalsTextColor;
        private C1.Win.C1Input.C1Label c1Label5;
        private C1.Win.C1Input.C1ColorPicker c1MergedHeaderTextColor;
        private C1.Win.C1Input.C1Label c1Label6;
        private C1.Win.C1Input.C1ColorPicker c1NodeLineColor;
        private C1.Win.C1Input.C1ColorPicker c1FixedTextColor;
        private C1.Win.C1Input.C1Label c1Label7;
        private C1.Win.C1Input.C1Label c1Label8;
        private C1.Win.C1Input.C1ColorPicker c1FixedColor;
        private C1.Win.Calendar.C1DateEdit dtpToTab0;
        private C1.Win.Calendar.C1DateEdit dtpFromTab0;
        private System.Windows.Forms.CheckBox cbDateSelection;
        private System.Windows.Forms.Label lblDataSelectToInfoTab0;
        private System.Windows.Forms.Label lblDataSelectFromInfoTab0;
        private C1.Win.C1Input.C1ColorPicker c1DetailTextColor;
        private C1.Win.C1Input.C1Label c1Label9;
        private C1.Win.C1Input.C1ColorPicker c1DetailColor;
        private C1.Win.C1Input.C1Label c1Label10;
        private C1.Win.C1Input.C1ColorPicker c1AltDetailTextColor;
        private C1.Win.C1Input.C1Label c1Label11;
        private C1.Win.C1Input.C1ColorPicker c1AltDetailColor;
        private C1.Win.C1Input.C1Label c1Label12;
        private C1.Win.C1Input.C1Button btnC1Apply;
        private C1.Win.C1SuperTooltip.C1SuperTooltip c1SuperTooltip1;
        private C1.Win.C1Input.C1Button btnHelp;
        private C1.Win.C1Command.C1RadialMenu c1Radial;
        private C1.Win.C1Command.RadialMenuItem rmRefresh;
        private C1.Win.C1Command.RadialMenuItem rmRemoveGroupings;
        private C1.Win.C1Command.RadialMenuItem rmExcel;
        private C1.Win.C1Command.RadialMenuItem rmCollapse;
        private C1.Win.C1Command.RadialMenuItem rmExpand;
        private C1.Win.C1Command.RadialMenuItem rmNoMerge;
        private C1.Win.C1Command.RadialMenuItem rmMerge;
        private System.Windows.Forms.Label lblTipInfo;
        private System.Windows.Forms.Label label2;

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomInfoForm));
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.flxCustom = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.lblFY = new System.Windows.Forms.Label();
            this.cboFY = new System.Windows.Forms.ComboBox();
            this.lblReports = new System.Windows.Forms.Label();
            this.cboReports = new System.Windows.Forms.ComboBox();
            this.cboFileTypes = new System.Windows.Forms.ComboBox();
            this.lblFileTypes = new System.Windows.Forms.Label();
            this.btnPrintGrid = new System.Windows.Forms.Button();
            this.btnCreateExport = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.udGridText = new System.Windows.Forms.NumericUpDown();
            this.lblFont = new System.Windows.Forms.Label();
            this.c1Font = new C1.Win.C1Input.C1FontPicker();
            this.flxSearch = new C1.Win.C1FlexGrid.C1FlexGridSearchPanel();
            this.lblTip = new System.Windows.Forms.Label();
            this.lblSelStats = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.c1MergedHeaderColor = new C1.Win.C1Input.C1ColorPicker();
            this.c1Label1 = new C1.Win.C1Input.C1Label();
            this.c1TotalRowsColor = new C1.Win.C1Input.C1ColorPicker();
            this.c1Label2 = new C1.Win.C1Input.C1Label();
            this.c1Label3 = new C1.Win.C1Input.C1Label();
            this.c1GridBorderColor = new C1.Win.C1Input.C1ColorPicker();
            this.c1Label4 = new C1.Win.C1Input.C1Label();
            this.c1GridTotalsTextColor = new C1.Win.C1Input.C1ColorPicker();
            this.c1Label5 = new C1.Win.C1Input.C1Label();
            this.c1MergedHeaderTextColor = new C1.Win.C1Input.C1ColorPicker();
            this.c1Label6 = new C1.Win.C1Input.C1Label();
            this.c1NodeLineColor = new C1.Win.C1Input.C1ColorPicker();
            this.c1FixedTextColor = new C1.Win.C1Input.C1ColorPicker();
            this.c1Label7 = new C1.Win.C1Input.C1Label();
            this.c1Label8 = new C1.Win.C1Input.C1Label();
            this.c1FixedColor = new C1.Win.C1Input.C1ColorPicker();
            this.dtpToTab0 = new C1.Win.Calendar.C1DateEdit();
            this.dtpFromTab0 = new C1.Win.Calendar.C1DateEdit();
            this.cbDateSelection = new System.Windows.Forms.CheckBox();
            this.lblDataSelectToInfoTab0 = new System.Windows.Forms.Label();
            this.lblDataSelectFromInfoTab0 = new System.Windows.Forms.Label();
            this.c1DetailTextColor = new C1.Win.C1Input.C1ColorPicker();
            this.c1Label9 = new C1.Win.C1Input.C1Label();
            this.c1DetailColor = new C1.Win.C1Input.C1ColorPicker();
            this.c1Label10 = new C1.Win.C1Input.C1Label();
            this.c1AltDetailTextColor = new C1.Win.C1Input.C1ColorPicker();
            this.c1Label11 = new C1.Win.C1Input.C1Label();
            this.c1AltDetailColor = new C1.Win.C1Input.C1ColorPicker();
            this.c1Label12 = new C1.Win.C1Input.C1Label();
            this.btnC1Apply = new C1.Win.C1Input.C1Button();
            this.c1SuperTooltip1 = new C1.Win.C1SuperTooltip.C1SuperTooltip(this.components);
            this.btnHelp = new C1.Win.C1Input.C1Button();
            this.c1Radial = new C1.Win.C1Command.C1RadialMenu();
            this.rmRefresh = new C1.Win.C1Command.RadialMenuItem();
            this.rmRemoveGroupings = new C1.Win.C1Command.RadialMenuItem();
            this.rmExcel = new C1.Win.C1Command.RadialMenuItem();
            this.rmCollapse = new C1.Win.C1Command.RadialMenuItem();
            this.rmExpand = new C1.Win.C1Command.RadialMenuItem();
            this.rmNoMerge = new C1.Win.C1Command.RadialMenuItem();
            this.rmMerge = new C1.Win.C1Command.RadialMenuItem();
            this.lblTipInfo = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.flxCustom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udGridText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Font)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1MergedHeaderColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1TotalRowsColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1GridBorderColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1GridTotalsTextColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1MergedHeaderTextColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1NodeLineColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FixedTextColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FixedColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpToTab0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFromTab0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1DetailTextColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1DetailColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1AltDetailTextColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1AltDetailColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnC1Apply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHelp)).BeginInit();
            this.SuspendLayout();
            // 
            // flxCustom
            // 
            this.flxCustom.AllowEditing = false;
            this.flxCustom.AllowFiltering = true;
            this.flxCustom.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.flxCustom.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.RestrictRows;
            this.flxCustom.AutoClipboard = true;
            this.flxCustom.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.flxCustom.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.flxSearch.SetC1FlexGridSearchPanel(this.flxCustom, this.flxSearch);
            this.flxCustom.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.flxCustom.ColumnCaptionAsAlias = true;
            this.flxCustom.ColumnContextMenuEnabled = true;
            this.flxCustom.ColumnInfo = "15,1,0,0,0,-1,Columns:1{StyleFixed:\"Border:Groove,1,Black,Horizontal;\";}\t";
            this.flxCustom.ColumnPickerInfo.SearchMode = C1.Win.C1FlexGrid.ColumnPickerSearchMode.Default;
            this.flxCustom.ColumnPickerInfo.ShowColumnMenuItem = true;
            this.flxCustom.ColumnPickerInfo.ShowToolButton = true;
            this.flxCustom.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.flxCustom.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.flxCustom.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flxCustom.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
            this.flxCustom.Location = new System.Drawing.Point(9, 46);
            this.flxCustom.Name = "flxCustom";
            this.flxCustom.Rows.GlyphRow = 0;
            this.flxCustom.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.CellRange;
            this.flxCustom.ShowCellLabels = true;
            this.flxCustom.ShowCursor = true;
            this.flxCustom.ShowFilterIcon = C1.Win.C1FlexGrid.FilterIconVisibility.Always;
            this.flxCustom.Size = new System.Drawing.Size(1702, 505);
            this.flxCustom.SubtotalPosition = C1.Win.C1FlexGrid.SubtotalPositionEnum.BelowData;
            this.flxCustom.TabIndex = 99;
            this.c1ThemeController1.SetTheme(this.flxCustom, "(default)");
            this.flxCustom.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.flxCustom_AfterSort);
            this.flxCustom.SelChange += new System.EventHandler(this.flxCustom_SelChange);
            this.flxCustom.AfterFilter += new System.EventHandler(this.flxCustom_AfterFilter);
            this.flxCustom.AfterGroupUpdate += new System.EventHandler(this.flxCustom_AfterGroupUpdate);
            this.flxCustom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.flxCustom_MouseClick);
            // 
            // lblFY
            // 
            this.lblFY.AutoSize = true;
            this.lblFY.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFY.Location = new System.Drawing.Point(2, 569);
            this.lblFY.Name = "lblFY";
            this.lblFY.Size = new System.Drawing.Size(94, 21);
            this.lblFY.TabIndex = 1;
            this.lblFY.Text = "Fiscal Year:";
            this.c1ThemeController1.SetTheme(this.lblFY, "(default)");
            // 
            // cboFY
            // 
            this.cboFY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFY.FormattingEnabled = true;
            this.cboFY.Location = new System.Drawing.Point(123, 566);
            this.cboFY.Name = "cboFY";
            this.cboFY.Size = new System.Drawing.Size(147, 29);
            this.cboFY.TabIndex = 0;
            this.c1ThemeController1.SetTheme(this.cboFY, "(default)");
            this.cboFY.SelectedIndexChanged += new System.EventHandler(this.cboFY_SelectedIndexChanged);
            // 
            // lblReports
            // 
            this.lblReports.AutoSize = true;
            this.lblReports.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReports.Location = new System.Drawing.Point(2, 639);
            this.lblReports.Name = "lblReports";
            this.lblReports.Size = new System.Drawing.Size(72, 21);
            this.lblReports.TabIndex = 3;
            this.lblReports.Text = "Reports:";
            this.c1ThemeController1.SetTheme(this.lblReports, "(default)");
            // 
            // cboReports
            // 
            this.cboReports.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReports.DropDownWidth = 450;
            this.cboReports.FormattingEnabled = true;
            this.cboReports.Location = new System.Drawing.Point(123, 636);
            this.cboReports.Name = "cboReports";
            this.cboReports.Size = new System.Drawing.Size(584, 29);
            this.cboReports.TabIndex = 4;
            this.c1ThemeController1.SetTheme(this.cboReports, "(default)");
            this.cboReports.SelectedIndexChanged += new System.EventHandler(this.cboReports_SelectedIndexChanged);
            // 
            // cboFileTypes
            // 
            this.cboFileTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFileTypes.DropDownWidth = 250;
            this.cboFileTypes.FormattingEnabled = true;
            this.cboFileTypes.Items.AddRange(new object[] {
            "Comma Delimited(.csv)",
            "Tab Delimited(.txt)",
            "Pipe Delimited(.txt)"});
            this.cboFileTypes.Location = new System.Drawing.Point(123, 601);
            this.cboFileTypes.Name = "cboFileTypes";
            this.cboFileTypes.Size = new System.Drawing.Size(147, 29);
            this.cboFileTypes.TabIndex = 6;
            this.c1ThemeController1.SetTheme(this.cboFileTypes, "(default)");
            // 
            // lblFileTypes
            // 
            this.lblFileTypes.AutoSize = true;
            this.lblFileTypes.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFileTypes.Location = new System.Drawing.Point(2, 604);
            this.lblFileTypes.Name = "lblFileTypes";
            this.lblFileTypes.Size = new System.Drawing.Size(111, 21);
            this.lblFileTypes.TabIndex = 5;
            this.lblFileTypes.Text = "Export Types:";
            this.c1ThemeController1.SetTheme(this.lblFileTypes, "(default)");
            // 
            // btnPrintGrid
            // 
            this.btnPrintGrid.Location = new System.Drawing.Point(1506, 597);
            this.btnPrintGrid.Name = "btnPrintGrid";
            this.btnPrintGrid.Size = new System.Drawing.Size(205, 34);
            this.btnPrintGrid.TabIndex = 7;
            this.btnPrintGrid.Text = "Print Grid";
            this.c1ThemeController1.SetTheme(this.btnPrintGrid, "(default)");
            this.btnPrintGrid.UseVisualStyleBackColor = true;
            this.btnPrintGrid.Click += new System.EventHandler(this.btnPrintGrid_Click);
            // 
            // btnCreateExport
            // 
            this.btnCreateExport.Location = new System.Drawing.Point(1506, 636);
            this.btnCreateExport.Name = "btnCreateExport";
            this.btnCreateExport.Size = new System.Drawing.Size(205, 34);
            this.btnCreateExport.TabIndex = 8;
            this.btnCreateExport.Text = "Create Export";
            this.c1ThemeController1.SetTheme(this.btnCreateExport, "(default)");
            this.btnCreateExport.UseVisualStyleBackColor = true;
            this.btnCreateExport.Click += new System.EventHandler(this.btnCreateExport_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(1506, 675);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(205, 34);
            this.btnExit.TabIndex = 9;
            this.btnExit.Text = "Exit";
            this.c1ThemeController1.SetTheme(this.btnExit, "(default)");
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // udGridText
            // 
            this.udGridText.DecimalPlaces = 1;
            this.udGridText.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udGridText.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.udGridText.Location = new System.Drawing.Point(169, 697);
            this.udGridText.Name = "udGridText";
            this.udGridText.Size = new System.Drawing.Size(57, 25);
            this.udGridText.TabIndex = 2;
            this.c1ThemeController1.SetTheme(this.udGridText, "(default)");
            this.udGridText.ThousandsSeparator = true;
            this.udGridText.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.udGridText.ValueChanged += new System.EventHandler(this.udGridText_ValueChanged);
            // 
            // lblFont
            // 
            this.lblFont.AutoSize = true;
            this.lblFont.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFont.Location = new System.Drawing.Point(120, 701);
            this.lblFont.Name = "lblFont";
            this.lblFont.Size = new System.Drawing.Size(34, 15);
            this.lblFont.TabIndex = 10;
            this.lblFont.Text = "Font:";
            this.c1ThemeController1.SetTheme(this.lblFont, "(default)");
            // 
            // c1Font
            // 
            this.c1Font.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.c1Font.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c1Font.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Font.GapHeight = 0;
            this.c1Font.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1Font.InvalidFontFamily.SelectedFontFamily = "Segoe UI";
            this.c1Font.Location = new System.Drawing.Point(123, 724);
            this.c1Font.Name = "c1Font";
            this.c1Font.Placeholder = "Select Font";
            this.c1Font.Size = new System.Drawing.Size(103, 23);
            this.c1Font.TabIndex = 15;
            this.c1Font.Tag = null;
            this.c1ThemeController1.SetTheme(this.c1Font, "(default)");
            this.c1Font.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.c1Font.ValueChanged += new System.EventHandler(this.c1Font_ValueChanged);
            // 
            // flxSearch
            // 
            this.flxSearch.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flxSearch.HighlightSearchResultsMode = C1.Win.C1FlexGrid.SearchHighlightMode.Always;
            this.flxSearch.Location = new System.Drawing.Point(5, 5);
            this.flxSearch.Margin = new System.Windows.Forms.Padding(0);
            this.flxSearch.Name = "flxSearch";
            this.flxSearch.SearchMode = C1.Win.C1FlexGrid.SearchMode.Always;
            this.flxSearch.SearchThroughVisibleRows = true;
            this.flxSearch.ShowSearchButton = false;
            this.flxSearch.Size = new System.Drawing.Size(459, 37);
            this.flxSearch.TabIndex = 99;
            this.c1ThemeController1.SetTheme(this.flxSearch, "(default)");
            this.flxSearch.Watermark = "Enter text to filter results...";
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTip.Location = new System.Drawing.Point(836, 15);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(706, 17);
            this.lblTip.TabIndex = 39;
            this.lblTip.Text = "Right click column headers for more sorting options. Hit the small arrows in the right of the column for filter options.";
            this.c1ThemeController1.SetTheme(this.lblTip, "(default)");
            // 
            // lblSelStats
            // 
            this.lblSelStats.AutoEllipsis = true;
            this.lblSelStats.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelStats.Location = new System.Drawing.Point(1114, 554);
            this.lblSelStats.Name = "lblSelStats";
            this.lblSelStats.Size = new System.Drawing.Size(597, 25);
            this.lblSelStats.TabIndex = 100;
            this.lblSelStats.Text = "Selection statistics are displayed when you drag your mouse over a cell range";
            this.lblSelStats.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.c1ThemeController1.SetTheme(this.lblSelStats, "(default)");
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(1391, 712);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(320, 42);
            this.label1.TabIndex = 101;
            this.label1.Text = "Right click anywhere in this screen for additional options. (export to excel, refresh grid, etc)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.c1ThemeController1.SetTheme(this.label1, "(default)");
            // 
            // c1MergedHeaderColor
            // 
            this.c1MergedHeaderColor.AllowEmpty = false;
            this.c1MergedHeaderColor.AllowTransparent = false;
            this.c1MergedHeaderColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.c1MergedHeaderColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c1MergedHeaderColor.Color = System.Drawing.Color.White;
            this.c1MergedHeaderColor.GapHeight = 0;
            this.c1MergedHeaderColor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1MergedHeaderColor.Label = this.c1Label1;
            this.c1MergedHeaderColor.Location = new System.Drawing.Point(345, 694);
            this.c1MergedHeaderColor.Margin = new System.Windows.Forms.Padding(0);
            this.c1MergedHeaderColor.Name = "c1MergedHeaderColor";
            this.c1MergedHeaderColor.Size = new System.Drawing.Size(38, 27);
            this.c1MergedHeaderColor.TabIndex = 103;
            this.c1MergedHeaderColor.Tag = null;
            this.c1ThemeController1.SetTheme(this.c1MergedHeaderColor, "(default)");
            this.c1MergedHeaderColor.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.c1MergedHeaderColor.ColorChanged += new System.EventHandler(this.c1MergedHeaderColor_ColorChanged);
            // 
            // c1Label1
            // 
            this.c1Label1.AutoSize = true;
            this.c1Label1.BackColor = System.Drawing.Color.Transparent;
            this.c1Label1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.c1Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c1Label1.Location = new System.Drawing.Point(253, 702);
            this.c1Label1.Name = "c1Label1";
            this.c1Label1.Size = new System.Drawing.Size(86, 13);
            this.c1Label1.TabIndex = 104;
            this.c1Label1.Tag = null;
            this.c1Label1.Text = "Merged Headers";
            this.c1Label1.TextDetached = true;
            this.c1ThemeController1.SetTheme(this.c1Label1, "(default)");
            // 
            // c1TotalRowsColor
            // 
            this.c1TotalRowsColor.AllowEmpty = false;
            this.c1TotalRowsColor.AllowTransparent = false;
            this.c1TotalRowsColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.c1TotalRowsColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c1TotalRowsColor.Color = System.Drawing.Color.White;
            this.c1TotalRowsColor.GapHeight = 0;
            this.c1TotalRowsColor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1TotalRowsColor.Label = this.c1Label2;
            this.c1TotalRowsColor.Location = new System.Drawing.Point(482, 695);
            this.c1TotalRowsColor.Margin = new System.Windows.Forms.Padding(0);
            this.c1TotalRowsColor.Name = "c1TotalRowsColor";
            this.c1TotalRowsColor.Size = new System.Drawing.Size(38, 27);
            this.c1TotalRowsColor.TabIndex = 105;
            this.c1TotalRowsColor.Tag = null;
            this.c1ThemeController1.SetTheme(this.c1TotalRowsColor, "(default)");
            this.c1TotalRowsColor.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.c1TotalRowsColor.ColorChanged += new System.EventHandler(this.c1TotalRowsColor_ColorChanged);
            // 
            // c1Label2
            // 
            this.c1Label2.AutoSize = true;
            this.c1Label2.BackColor = System.Drawing.Color.Transparent;
            this.c1Label2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.c1Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c1Label2.Location = new System.Drawing.Point(415, 703);
            this.c1Label2.Name = "c1Label2";
            this.c1Label2.Size = new System.Drawing.Size(61, 13);
            this.c1Label2.TabIndex = 106;
            this.c1Label2.Tag = null;
            this.c1Label2.Text = "Total Rows";
            this.c1Label2.TextDetached = true;
            this.c1ThemeController1.SetTheme(this.c1Label2, "(default)");
            // 
            // c1Label3
            // 
            this.c1Label3.AutoSize = true;
            this.c1Label3.BackColor = System.Drawing.Color.Transparent;
            this.c1Label3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.c1Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c1Label3.Location = new System.Drawing.Point(547, 702);
            this.c1Label3.Name = "c1Label3";
            this.c1Label3.Size = new System.Drawing.Size(43, 13);
            this.c1Label3.TabIndex = 108;
            this.c1Label3.Tag = null;
            this.c1Label3.Text = "Borders";
            this.c1Label3.TextDetached = true;
            this.c1ThemeController1.SetTheme(this.c1Label3, "(default)");
            // 
            // c1GridBorderColor
            // 
            this.c1GridBorderColor.AllowEmpty = false;
            this.c1GridBorderColor.AllowTransparent = false;
            this.c1GridBorderColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.c1GridBorderColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c1GridBorderColor.Color = System.Drawing.Color.White;
            this.c1GridBorderColor.GapHeight = 0;
            this.c1GridBorderColor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1GridBorderColor.Label = this.c1Label3;
            this.c1GridBorderColor.Location = new System.Drawing.Point(599, 693);
            this.c1GridBorderColor.Margin = new System.Windows.Forms.Padding(0);
            this.c1GridBorderColor.Name = "c1GridBorderColor";
            this.c1GridBorderColor.Size = new System.Drawing.Size(38, 27);
            this.c1GridBorderColor.TabIndex = 107;
            this.c1GridBorderColor.Tag = null;
            this.c1ThemeController1.SetTheme(this.c1GridBorderColor, "(default)");
            this.c1GridBorderColor.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.c1GridBorderColor.ColorChanged += new System.EventHandler(this.c1GridTextColor_ColorChanged);
            // 
            // c1Label4
            // 
            this.c1Label4.AutoSize = true;
            this.c1Label4.BackColor = System.Drawing.Color.Transparent;
            this.c1Label4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.c1Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c1Label4.Location = new System.Drawing.Point(529, 729);
            this.c1Label4.Name = "c1Label4";
            this.c1Label4.Size = new System.Drawing.Size(61, 13);
            this.c1Label4.TabIndex = 110;
            this.c1Label4.Tag = null;
            this.c1Label4.Text = "Node Lines";
            this.c1Label4.TextDetached = true;
            this.c1ThemeController1.SetTheme(this.c1Label4, "(default)");
            // 
            // c1GridTotalsTextColor
            // 
            this.c1GridTotalsTextColor.AllowEmpty = false;
            this.c1GridTotalsTextColor.AllowTransparent = false;
            this.c1GridTotalsTextColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.c1GridTotalsTextColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c1GridTotalsTextColor.Color = System.Drawing.Color.White;
            this.c1GridTotalsTextColor.GapHeight = 0;
            this.c1GridTotalsTextColor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1GridTotalsTextColor.Label = this.c1Label4;
            this.c1GridTotalsTextColor.Location = new System.Drawing.Point(482, 722);
            this.c1GridTotalsTextColor.Margin = new System.Windows.Forms.Padding(0);
            this.c1GridTotalsTextColor.Name = "c1GridTotalsTextColor";
            this.c1GridTotalsTextColor.Size = new System.Drawing.Size(38, 27);
            this.c1GridTotalsTextColor.TabIndex = 109;
            this.c1GridTotalsTextColor.Tag = null;
            this.c1ThemeController1.SetTheme(this.c1GridTotalsTextColor, "(default)");
            this.c1GridTotalsTextColor.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.c1GridTotalsTextColor.ColorChanged += new System.EventHandler(this.c1GridTotalsTextColor_ColorChanged);
            // 
            // c1Label5
            // 
            this.c1Label5.AutoSize = true;
            this.c1Label5.BackColor = System.Drawing.Color.Transparent;
            this.c1Label5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.c1Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c1Label5.Location = new System.Drawing.Point(234, 730);
            this.c1Label5.Name = "c1Label5";
            this.c1Label5.Size = new System.Drawing.Size(105, 13);
            this.c1Label5.TabIndex = 111;
            this.c1Label5.Tag = null;
            this.c1Label5.Text = "Merged Header Text";
            this.c1Label5.TextDetached = true;
            this.c1ThemeController1.SetTheme(this.c1Label5, "(default)");
            // 
            // c1MergedHeaderTextColor
            // 
            this.c1MergedHeaderTextColor.AllowEmpty = false;
            this.c1MergedHeaderTextColor.AllowTransparent = false;
            this.c1MergedHeaderTextColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.c1MergedHeaderTextColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c1MergedHeaderTextColor.Color = System.Drawing.Color.White;
            this.c1MergedHeaderTextColor.GapHeight = 0;
            this.c1MergedHeaderTextColor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1MergedHeaderTextColor.Label = this.c1Label4;
            this.c1MergedHeaderTextColor.Location = new System.Drawing.Point(345, 722);
            this.c1MergedHeaderTextColor.Margin = new System.Windows.Forms.Padding(0);
            this.c1MergedHeaderTextColor.Name = "c1MergedHeaderTextColor";
            this.c1MergedHeaderTextColor.Size = new System.Drawing.Size(38, 27);
            this.c1MergedHeaderTextColor.TabIndex = 112;
            this.c1MergedHeaderTextColor.Tag = null;
            this.c1ThemeController1.SetTheme(this.c1MergedHeaderTextColor, "(default)");
            this.c1MergedHeaderTextColor.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.c1MergedHeaderTextColor.ColorChanged += new System.EventHandler(this.c1MergedHeaderTextColor_ColorChanged);
            // 
            // c1Label6
            // 
            this.c1Label6.AutoSize = true;
            this.c1Label6.BackColor = System.Drawing.Color.Transparent;
            this.c1Label6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.c1Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c1Label6.Location = new System.Drawing.Point(391, 731);
            this.c1Label6.Name = "c1Label6";
            this.c1Label6.Size = new System.Drawing.Size(85, 13);
            this.c1Label6.TabIndex = 113;
            this.c1Label6.Tag = null;
            this.c1Label6.Text = "Total Rows Text";
            this.c1Label6.TextDetached = true;
            this.c1ThemeController1.SetTheme(this.c1Label6, "(default)");
            // 
            // c1NodeLineColor
            // 
            this.c1NodeLineColor.AllowEmpty = false;
            this.c1NodeLineColor.AllowTransparent = false;
            this.c1NodeLineColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.c1NodeLineColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c1NodeLineColor.Color = System.Drawing.Color.White;
            this.c1NodeLineColor.GapHeight = 0;
            this.c1NodeLineColor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1NodeLineColor.Label = this.c1Label3;
            this.c1NodeLineColor.Location = new System.Drawing.Point(599, 721);
            this.c1NodeLineColor.Margin = new System.Windows.Forms.Padding(0);
            this.c1NodeLineColor.Name = "c1NodeLineColor";
            this.c1NodeLineColor.Size = new System.Drawing.Size(38, 27);
            this.c1NodeLineColor.TabIndex = 114;
            this.c1NodeLineColor.Tag = null;
            this.c1ThemeController1.SetTheme(this.c1NodeLineColor, "(default)");
            this.c1NodeLineColor.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.c1NodeLineColor.ColorChanged += new System.EventHandler(this.c1NodeLineColor_ColorChanged);
            // 
            // c1FixedTextColor
            // 
            this.c1FixedTextColor.AllowEmpty = false;
            this.c1FixedTextColor.AllowTransparent = false;
            this.c1FixedTextColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.c1FixedTextColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c1FixedTextColor.Color = System.Drawing.Color.White;
            this.c1FixedTextColor.GapHeight = 0;
            this.c1FixedTextColor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1FixedTextColor.Label = this.c1Label7;
            this.c1FixedTextColor.Location = new System.Drawing.Point(706, 722);
            this.c1FixedTextColor.Margin = new System.Windows.Forms.Padding(0);
            this.c1FixedTextColor.Name = "c1FixedTextColor";
            this.c1FixedTextColor.Size = new System.Drawing.Size(38, 27);
            this.c1FixedTextColor.TabIndex = 118;
            this.c1FixedTextColor.Tag = null;
            this.c1ThemeController1.SetTheme(this.c1FixedTextColor, "(default)");
            this.c1FixedTextColor.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.c1FixedTextColor.ColorChanged += new System.EventHandler(this.c1FixedTextColor_ColorChanged);
            // 
            // c1Label7
            // 
            this.c1Label7.AutoSize = true;
            this.c1Label7.BackColor = System.Drawing.Color.Transparent;
            this.c1Label7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.c1Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c1Label7.Location = new System.Drawing.Point(668, 702);
            this.c1Label7.Name = "c1Label7";
            this.c1Label7.Size = new System.Drawing.Size(32, 13);
            this.c1Label7.TabIndex = 116;
            this.c1Label7.Tag = null;
            this.c1Label7.Text = "Fixed";
            this.c1Label7.TextDetached = true;
            this.c1ThemeController1.SetTheme(this.c1Label7, "(default)");
            // 
            // c1Label8
            // 
            this.c1Label8.AutoSize = true;
            this.c1Label8.BackColor = System.Drawing.Color.Transparent;
            this.c1Label8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.c1Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c1Label8.Location = new System.Drawing.Point(644, 730);
            this.c1Label8.Name = "c1Label8";
            this.c1Label8.Size = new System.Drawing.Size(56, 13);
            this.c1Label8.TabIndex = 117;
            this.c1Label8.Tag = null;
            this.c1Label8.Text = "Fixed Text";
            this.c1Label8.TextDetached = true;
            this.c1ThemeController1.SetTheme(this.c1Label8, "(default)");
            // 
            // c1FixedColor
            // 
            this.c1FixedColor.AllowEmpty = false;
            this.c1FixedColor.AllowTransparent = false;
            this.c1FixedColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.c1FixedColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c1FixedColor.Color = System.Drawing.Color.White;
            this.c1FixedColor.GapHeight = 0;
            this.c1FixedColor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1FixedColor.Label = this.c1Label7;
            this.c1FixedColor.Location = new System.Drawing.Point(706, 694);
            this.c1FixedColor.Margin = new System.Windows.Forms.Padding(0);
            this.c1FixedColor.Name = "c1FixedColor";
            this.c1FixedColor.Size = new System.Drawing.Size(38, 27);
            this.c1FixedColor.TabIndex = 115;
            this.c1FixedColor.Tag = null;
            this.c1ThemeController1.SetTheme(this.c1FixedColor, "(default)");
            this.c1FixedColor.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.c1FixedColor.ColorChanged += new System.EventHandler(this.c1FixedColor_ColorChanged);
            // 
            // dtpToTab0
            // 
            this.dtpToTab0.AcceptsTab = true;
            this.dtpToTab0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dtpToTab0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtpToTab0.Calendar.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.dtpToTab0.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.dtpToTab0.CustomFormat = "MMM-dd-yyyy";
            this.dtpToTab0.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpToTab0.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.dtpToTab0.EditFormat.CustomFormat = "MM-dd-yyyy";
            this.dtpToTab0.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpToTab0.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.dtpToTab0.Enabled = false;
            this.dtpToTab0.ExitOnLastChar = true;
            this.dtpToTab0.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpToTab0.GapHeight = 0;
            this.dtpToTab0.ImagePadding = new System.Windows.Forms.Padding(0);
            this.dtpToTab0.InitialField = C1.Win.C1Input.DateTimeField.Day;
            this.dtpToTab0.InitialSelection = C1.Win.C1Input.InitialSelectionEnum.CaretAtStart;
            this.dtpToTab0.Location = new System.Drawing.Point(776, 639);
            this.dtpToTab0.LoopPosition = false;
            this.dtpToTab0.MaskInfo.AutoTabWhenFilled = true;
            this.dtpToTab0.Name = "dtpToTab0";
            this.dtpToTab0.Size = new System.Drawing.Size(200, 27);
            this.dtpToTab0.TabIndex = 121;
            this.dtpToTab0.Tag = null;
            this.dtpToTab0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.dtpToTab0, "(default)");
            this.dtpToTab0.Value = new System.DateTime(((long)(0)));
            this.dtpToTab0.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            // 
            // dtpFromTab0
            // 
            this.dtpFromTab0.AcceptsTab = true;
            this.dtpFromTab0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dtpFromTab0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtpFromTab0.Calendar.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.dtpFromTab0.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.dtpFromTab0.CustomFormat = "MMM-dd-yyyy";
            this.dtpFromTab0.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpFromTab0.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.dtpFromTab0.EditFormat.CustomFormat = "MM-dd-yyyy";
            this.dtpFromTab0.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpFromTab0.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.dtpFromTab0.Enabled = false;
            this.dtpFromTab0.ExitOnLastChar = true;
            this.dtpFromTab0.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpFromTab0.GapHeight = 0;
            this.dtpFromTab0.ImagePadding = new System.Windows.Forms.Padding(0);
            this.dtpFromTab0.InitialField = C1.Win.C1Input.DateTimeField.Day;
            this.dtpFromTab0.InitialSelection = C1.Win.C1Input.InitialSelectionEnum.CaretAtStart;
            this.dtpFromTab0.Location = new System.Drawing.Point(776, 604);
            this.dtpFromTab0.LoopPosition = false;
            this.dtpFromTab0.MaskInfo.AutoTabWhenFilled = true;
            this.dtpFromTab0.Name = "dtpFromTab0";
            this.dtpFromTab0.Size = new System.Drawing.Size(200, 27);
            this.dtpFromTab0.TabIndex = 120;
            this.dtpFromTab0.Tag = null;
            this.dtpFromTab0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.dtpFromTab0, "(default)");
            this.dtpFromTab0.Value = new System.DateTime(((long)(0)));
            this.dtpFromTab0.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            // 
            // cbDateSelection
            // 
            this.cbDateSelection.AutoSize = true;
            this.cbDateSelection.Location = new System.Drawing.Point(776, 573);
            this.cbDateSelection.Name = "cbDateSelection";
            this.cbDateSelection.Size = new System.Drawing.Size(137, 25);
            this.cbDateSelection.TabIndex = 123;
            this.cbDateSelection.Text = "Use Date Filter?";
            this.c1ThemeController1.SetTheme(this.cbDateSelection, "(default)");
            this.cbDateSelection.UseVisualStyleBackColor = true;
            this.cbDateSelection.CheckedChanged += new System.EventHandler(this.cbDateSelection_CheckedChanged);
            // 
            // lblDataSelectToInfoTab0
            // 
            this.lblDataSelectToInfoTab0.AutoSize = true;
            this.lblDataSelectToInfoTab0.Location = new System.Drawing.Point(722, 641);
            this.lblDataSelectToInfoTab0.Name = "lblDataSelectToInfoTab0";
            this.lblDataSelectToInfoTab0.Size = new System.Drawing.Size(28, 21);
            this.lblDataSelectToInfoTab0.TabIndex = 125;
            this.lblDataSelectToInfoTab0.Text = "To:";
            this.c1ThemeController1.SetTheme(this.lblDataSelectToInfoTab0, "(default)");
            // 
            // lblDataSelectFromInfoTab0
            // 
            this.lblDataSelectFromInfoTab0.AutoSize = true;
            this.lblDataSelectFromInfoTab0.Location = new System.Drawing.Point(720, 607);
            this.lblDataSelectFromInfoTab0.Name = "lblDataSelectFromInfoTab0";
            this.lblDataSelectFromInfoTab0.Size = new System.Drawing.Size(50, 21);
            this.lblDataSelectFromInfoTab0.TabIndex = 124;
            this.lblDataSelectFromInfoTab0.Text = "From:";
            this.c1ThemeController1.SetTheme(this.lblDataSelectFromInfoTab0, "(default)");
            // 
            // c1DetailTextColor
            // 
            this.c1DetailTextColor.AllowEmpty = false;
            this.c1DetailTextColor.AllowTransparent = false;
            this.c1DetailTextColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.c1DetailTextColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c1DetailTextColor.Color = System.Drawing.Color.White;
            this.c1DetailTextColor.GapHeight = 0;
            this.c1DetailTextColor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1DetailTextColor.Label = this.c1Label9;
            this.c1DetailTextColor.Location = new System.Drawing.Point(812, 722);
            this.c1DetailTextColor.Margin = new System.Windows.Forms.Padding(0);
            this.c1DetailTextColor.Name = "c1DetailTextColor";
            this.c1DetailTextColor.Size = new System.Drawing.Size(38, 27);
            this.c1DetailTextColor.TabIndex = 129;
            this.c1DetailTextColor.Tag = null;
            this.c1ThemeController1.SetTheme(this.c1DetailTextColor, "(default)");
            this.c1DetailTextColor.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.c1DetailTextColor.ColorChanged += new System.EventHandler(this.c1DetailTextColor_ColorChanged);
            // 
            // c1Label9
            // 
            this.c1Label9.AutoSize = true;
            this.c1Label9.BackColor = System.Drawing.Color.Transparent;
            this.c1Label9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.c1Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c1Label9.Location = new System.Drawing.Point(774, 702);
            this.c1Label9.Name = "c1Label9";
            this.c1Label9.Size = new System.Drawing.Size(34, 13);
            this.c1Label9.TabIndex = 127;
            this.c1Label9.Tag = null;
            this.c1Label9.Text = "Detail";
            this.c1Label9.TextDetached = true;
            this.c1ThemeController1.SetTheme(this.c1Label9, "(default)");
            // 
            // c1DetailColor
            // 
            this.c1DetailColor.AllowEmpty = false;
            this.c1DetailColor.AllowTransparent = false;
            this.c1DetailColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.c1DetailColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c1DetailColor.ButtonCursor = System.Windows.Forms.Cursors.IBeam;
            this.c1DetailColor.Color = System.Drawing.Color.White;
            this.c1DetailColor.GapHeight = 0;
            this.c1DetailColor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1DetailColor.Label = this.c1Label9;
            this.c1DetailColor.Location = new System.Drawing.Point(812, 694);
            this.c1DetailColor.Margin = new System.Windows.Forms.Padding(0);
            this.c1DetailColor.Name = "c1DetailColor";
            this.c1DetailColor.Size = new System.Drawing.Size(38, 27);
            this.c1DetailColor.TabIndex = 126;
            this.c1DetailColor.Tag = null;
            this.c1ThemeController1.SetTheme(this.c1DetailColor, "(default)");
            this.c1DetailColor.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.c1DetailColor.ColorChanged += new System.EventHandler(this.c1DetailColor_ColorChanged);
            // 
            // c1Label10
            // 
            this.c1Label10.AutoSize = true;
            this.c1Label10.BackColor = System.Drawing.Color.Transparent;
            this.c1Label10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.c1Label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c1Label10.Location = new System.Drawing.Point(750, 730);
            this.c1Label10.Name = "c1Label10";
            this.c1Label10.Size = new System.Drawing.Size(58, 13);
            this.c1Label10.TabIndex = 128;
            this.c1Label10.Tag = null;
            this.c1Label10.Text = "Detail Text";
            this.c1Label10.TextDetached = true;
            this.c1ThemeController1.SetTheme(this.c1Label10, "(default)");
            // 
            // c1AltDetailTextColor
            // 
            this.c1AltDetailTextColor.AllowEmpty = false;
            this.c1AltDetailTextColor.AllowTransparent = false;
            this.c1AltDetailTextColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.c1AltDetailTextColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c1AltDetailTextColor.Color = System.Drawing.Color.White;
            this.c1AltDetailTextColor.GapHeight = 0;
            this.c1AltDetailTextColor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1AltDetailTextColor.Label = this.c1Label11;
            this.c1AltDetailTextColor.Location = new System.Drawing.Point(938, 722);
            this.c1AltDetailTextColor.Margin = new System.Windows.Forms.Padding(0);
            this.c1AltDetailTextColor.Name = "c1AltDetailTextColor";
            this.c1AltDetailTextColor.Size = new System.Drawing.Size(38, 27);
            this.c1AltDetailTextColor.TabIndex = 133;
            this.c1AltDetailTextColor.Tag = null;
            this.c1ThemeController1.SetTheme(this.c1AltDetailTextColor, "(default)");
            this.c1AltDetailTextColor.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.c1AltDetailTextColor.ColorChanged += new System.EventHandler(this.c1AltDetailTextColor_ColorChanged);
            // 
            // c1Label11
            // 
            this.c1Label11.AutoSize = true;
            this.c1Label11.BackColor = System.Drawing.Color.Transparent;
            this.c1Label11.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.c1Label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c1Label11.Location = new System.Drawing.Point(879, 702);
            this.c1Label11.Name = "c1Label11";
            this.c1Label11.Size = new System.Drawing.Size(49, 13);
            this.c1Label11.TabIndex = 131;
            this.c1Label11.Tag = null;
            this.c1Label11.Text = "Alt Detail";
            this.c1Label11.TextDetached = true;
            this.c1ThemeController1.SetTheme(this.c1Label11, "(default)");
            // 
            // c1AltDetailColor
            // 
            this.c1AltDetailColor.AllowEmpty = false;
            this.c1AltDetailColor.AllowTransparent = false;
            this.c1AltDetailColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.c1AltDetailColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c1AltDetailColor.Color = System.Drawing.Color.White;
            this.c1AltDetailColor.GapHeight = 0;
            this.c1AltDetailColor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1AltDetailColor.Label = this.c1Label11;
            this.c1AltDetailColor.Location = new System.Drawing.Point(938, 694);
            this.c1AltDetailColor.Margin = new System.Windows.Forms.Padding(0);
            this.c1AltDetailColor.Name = "c1AltDetailColor";
            this.c1AltDetailColor.Size = new System.Drawing.Size(38, 27);
            this.c1AltDetailColor.TabIndex = 130;
            this.c1AltDetailColor.Tag = null;
            this.c1ThemeController1.SetTheme(this.c1AltDetailColor, "(default)");
            this.c1AltDetailColor.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.c1AltDetailColor.ColorChanged += new System.EventHandler(this.c1AltDetailColor_ColorChanged);
            // 
            // c1Label12
            // 
            this.c1Label12.AutoSize = true;
            this.c1Label12.BackColor = System.Drawing.Color.Transparent;
            this.c1Label12.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.c1Label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Label12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c1Label12.Location = new System.Drawing.Point(855, 730);
            this.c1Label12.Name = "c1Label12";
            this.c1Label12.Size = new System.Drawing.Size(73, 13);
            this.c1Label12.TabIndex = 132;
            this.c1Label12.Tag = null;
            this.c1Label12.Text = "Alt Detail Text";
            this.c1Label12.TextDetached = true;
            this.c1ThemeController1.SetTheme(this.c1Label12, "(default)");
            // 
            // btnC1Apply
            // 
            this.btnC1Apply.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnC1Apply.Location = new System.Drawing.Point(925, 573);
            this.btnC1Apply.Name = "btnC1Apply";
            this.btnC1Apply.Size = new System.Drawing.Size(51, 27);
            this.btnC1Apply.TabIndex = 134;
            this.btnC1Apply.Text = "Apply";
            this.c1ThemeController1.SetTheme(this.btnC1Apply, "(default)");
            this.btnC1Apply.UseVisualStyleBackColor = true;
            this.btnC1Apply.UseVisualStyleForeColor = true;
            this.btnC1Apply.VisualStyle = C1.Win.C1Input.VisualStyle.Office2010Silver;
            this.btnC1Apply.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.btnC1Apply.Click += new System.EventHandler(this.btnC1Apply_Click);
            // 
            // c1SuperTooltip1
            // 
            this.c1SuperTooltip1.BackColor = System.Drawing.Color.DimGray;
            this.c1SuperTooltip1.BackgroundGradient = C1.Win.C1SuperTooltip.BackgroundGradient.None;
            this.c1SuperTooltip1.Border = false;
            this.c1SuperTooltip1.BorderColor = System.Drawing.Color.Navy;
            this.c1SuperTooltip1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1SuperTooltip1.ForeColor = System.Drawing.Color.White;
            this.c1SuperTooltip1.Images.Add(new C1.Win.C1SuperTooltip.ImageEntry("Grid FunctionalityNew.png", ((System.Drawing.Image)(resources.GetObject("c1SuperTooltip1.Images")))));
            this.c1SuperTooltip1.IsBalloon = true;
            this.c1SuperTooltip1.Opacity = 0.95D;
            this.c1SuperTooltip1.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.c1SuperTooltip1.RoundedCorners = true;
            this.c1ThemeController1.SetTheme(this.c1SuperTooltip1, "(default)");
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(1634, 8);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(77, 29);
            this.btnHelp.TabIndex = 135;
            this.btnHelp.Text = "Help";
            this.c1ThemeController1.SetTheme(this.btnHelp, "(default)");
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.UseVisualStyleForeColor = true;
            this.btnHelp.VisualStyle = C1.Win.C1Input.VisualStyle.Office2010Silver;
            this.btnHelp.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // c1Radial
            // 
            this.c1Radial.ButtonRadius = 14;
            this.c1Radial.Image = global::TrendsPayrollAuthorization.Properties.Resources.CYBELIO;
            this.c1Radial.InnerRadius = 35;
            this.c1Radial.Items.Add(this.rmRefresh);
            this.c1Radial.Items.Add(this.rmRemoveGroupings);
            this.c1Radial.Items.Add(this.rmExcel);
            this.c1Radial.Items.Add(this.rmCollapse);
            this.c1Radial.Items.Add(this.rmExpand);
            this.c1Radial.Items.Add(this.rmNoMerge);
            this.c1Radial.Items.Add(this.rmMerge);
            this.c1Radial.Radius = 240;
            this.c1ThemeController1.SetTheme(this.c1Radial, "(default)");
            this.c1Radial.ItemClick += new C1.Win.C1Command.RadialMenuItemClickEventHandler(this.c1Radial_ItemClick);
            // 
            // rmRefresh
            // 
            this.rmRefresh.BackColor = System.Drawing.Color.White;
            this.rmRefresh.Image = global::TrendsPayrollAuthorization.Properties.Resources.RestoreDatabase_Black;
            this.rmRefresh.Name = "rmRefresh";
            this.rmRefresh.Text = "Reset Report";
            // 
            // rmRemoveGroupings
            // 
            this.rmRemoveGroupings.Image = global::TrendsPayrollAuthorization.Properties.Resources.X_1;
            this.rmRemoveGroupings.Name = "rmRemoveGroupings";
            this.rmRemoveGroupings.Text = "Remove Groupings";
            this.rmRemoveGroupings.ToolTip = "Remove the default grids set in the grids";
            // 
            // rmExcel
            // 
            this.rmExcel.Image = global::TrendsPayrollAuthorization.Properties.Resources.GetFileFromCYBELIO_Black;
            this.rmExcel.Name = "rmExcel";
            this.rmExcel.Text = "Export To Excel";
            // 
            // rmCollapse
            // 
            this.rmCollapse.Image = global::TrendsPayrollAuthorization.Properties.Resources.Applications_1;
            this.rmCollapse.Name = "rmCollapse";
            this.rmCollapse.Text = "Collapse All";
            // 
            // rmExpand
            // 
            this.rmExpand.Image = global::TrendsPayrollAuthorization.Properties.Resources.AccountsPayableSetup_1;
            this.rmExpand.Name = "rmExpand";
            this.rmExpand.Text = "Expand All";
            // 
            // rmNoMerge
            // 
            this.rmNoMerge.Image = global::TrendsPayrollAuthorization.Properties.Resources.X_1;
            this.rmNoMerge.Name = "rmNoMerge";
            this.rmNoMerge.Text = "Turn Merging Off";
            // 
            // rmMerge
            // 
            this.rmMerge.Image = global::TrendsPayrollAuthorization.Properties.Resources.AddPlus_1;
            this.rmMerge.Name = "rmMerge";
            this.rmMerge.Text = "Turn Merging On";
            // 
            // lblTipInfo
            // 
            this.lblTipInfo.AutoSize = true;
            this.lblTipInfo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblTipInfo.Location = new System.Drawing.Point(785, 10);
            this.lblTipInfo.Name = "lblTipInfo";
            this.lblTipInfo.Size = new System.Drawing.Size(38, 21);
            this.lblTipInfo.TabIndex = 40;
            this.lblTipInfo.Text = "Tip:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label2.Location = new System.Drawing.Point(1364, 723);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 21);
            this.label2.TabIndex = 102;
            this.label2.Text = "Tip:";
            // 
            // CustomInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1723, 761);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnC1Apply);
            this.Controls.Add(this.c1AltDetailTextColor);
            this.Controls.Add(this.c1AltDetailColor);
            this.Controls.Add(this.c1Label12);
            this.Controls.Add(this.c1Label11);
            this.Controls.Add(this.c1DetailTextColor);
            this.Controls.Add(this.c1DetailColor);
            this.Controls.Add(this.c1Label10);
            this.Controls.Add(this.c1Label9);
            this.Controls.Add(this.lblDataSelectToInfoTab0);
            this.Controls.Add(this.lblDataSelectFromInfoTab0);
            this.Controls.Add(this.cbDateSelection);
            this.Controls.Add(this.dtpToTab0);
            this.Controls.Add(this.dtpFromTab0);
            this.Controls.Add(this.flxCustom);
            this.Controls.Add(this.lblTip);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnCreateExport);
            this.Controls.Add(this.btnPrintGrid);
            this.Controls.Add(this.c1FixedTextColor);
            this.Controls.Add(this.c1FixedColor);
            this.Controls.Add(this.c1NodeLineColor);
            this.Controls.Add(this.c1MergedHeaderTextColor);
            this.Controls.Add(this.c1GridTotalsTextColor);
            this.Controls.Add(this.c1GridBorderColor);
            this.Controls.Add(this.c1TotalRowsColor);
            this.Controls.Add(this.c1MergedHeaderColor);
            this.Controls.Add(this.c1Font);
            this.Controls.Add(this.udGridText);
            this.Controls.Add(this.cboFileTypes);
            this.Controls.Add(this.cboReports);
            this.Controls.Add(this.cboFY);
            this.Controls.Add(this.c1Label8);
            this.Controls.Add(this.c1Label7);
            this.Controls.Add(this.c1Label6);
            this.Controls.Add(this.c1Label5);
            this.Controls.Add(this.c1Label4);
            this.Controls.Add(this.c1Label3);
            this.Controls.Add(this.c1Label2);
            this.Controls.Add(this.c1Label1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblSelStats);
            this.Controls.Add(this.lblTipInfo);
            this.Controls.Add(this.flxSearch);
            this.Controls.Add(this.lblFont);
            this.Controls.Add(this.lblFileTypes);
            this.Controls.Add(this.lblReports);
            this.Controls.Add(this.lblFY);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "CustomInfoForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Payroll Information";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.CustomInfoForm_Load);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.CustomInfoForm_MouseClick);
            ((System.ComponentModel.ISupportInitialize)(this.flxCustom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udGridText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Font)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1MergedHeaderColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1TotalRowsColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1GridBorderColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1GridTotalsTextColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1MergedHeaderTextColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1NodeLineColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FixedTextColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FixedColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpToTab0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFromTab0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1DetailTextColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1DetailColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1AltDetailTextColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1AltDetailColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnC1Apply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHelp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Windows Form Designer generated code
    } // END.. public class CustomInfoForm : AsyncBaseDialog
} // END .. namespace TrendsPayrollAuthorization.Forms
