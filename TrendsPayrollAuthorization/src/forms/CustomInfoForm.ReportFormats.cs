/*
 * Loads the preset report picked in cboReports into the flxCustom grid and styles it for that
 * report. When the selection changes, a busy indication is shown, the grid's filters, grouping and
 * search text are cleared, and the report's query is run on a worker thread. The resulting
 * DataTable is bound and checked for data rows, then a formatter is chosen by report name.
 * Formatters run on worker threads but make every grid change through Invoke on the UI thread:
 * they set captions from a pipe-separated header string, style columns by caption and add
 * subtotals. Grid redraw is suspended from BeginUpdate until the finally block calls EndUpdate.
 */
using CYBELIO.Trends.Common;
using static CYBELIO.Trends.Data.Models.EmployeeInformationModels;
using AsyncDialog;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TrendsPayrollAuthorization.Forms
{
    public partial class CustomInfoForm : AsyncBaseDialog
    {
        /// <summary>
        /// Dispatches on the exact report name, and a null report does nothing. Any other name gets
        /// plain left-aligned formatting with no subtotals. The two encumbrance expenditure reports
        /// get their own formatters, which also add their subtotals at the end.
        /// </summary>
        private async Task FormatSelectedReportAsync(CustomGridReports Report)
        {
            if (Report is null)
            {
                return;
            }

            switch (Report.ReportName)
            {
                case "Employee Encumbrance Expenditure Condensed":
                    await FormatEEECondensed(Report.GridHeader);
                    break;
                case "Employee Encumbrance Expenditure Detailed Expense":
                    await FormatEEEDetailExpense(Report.GridHeader);
                    break;
                default:
                    FormatDefault(Report.GridHeader);
                    break;
            }
        }
        /// <summary>
        /// Adds subtotals only for the two encumbrance expenditure reports; null and other names
        /// leave the grid unchanged. The matching formatters already call these same subtotal
        /// methods when they finish.
        /// </summary>
        private void AddReportSubtotals(CustomGridReports Report)
        {
            if (Report is null)
            {
                return;
            }
            switch (Report.ReportName)
            {
                case "Employee Encumbrance Expenditure Condensed":
                    AddEEECondensedSubTotals();
                    break;
                case "Employee Encumbrance Expenditure Detailed Expense":
                    AddEEEDetailSubTotals();
                    break;
                default:
                    break;
            }
        }
        private async Task ClearGridFilters()
        {
            // Task.Run executes the lambda off the UI thread, so each control change is marshalled
            // with Invoke. Any exception is swallowed, so a failure here leaves the old filter in
            // place and the load carries on.
            try
            {
                await Task.Run(() =>
                {
                    flxCustom.Invoke(new Action(() =>
                    {
                        // The filter and grouping strings refer to the previous report's columns,
                        // so they are emptied before the grid is rebound.
                        flxCustom.FilterDefinition = string.Empty;
                        flxCustom.GroupDefinition = string.Empty;
                        flxCustom.GroupDescriptions = null;
                    }));
                    flxSearch.Invoke(new Action(() =>
                    {
                        // Emptying the search text and resetting the watermark leaves the search
                        // box in its unused look for the new report.
                        flxSearch.Text = string.Empty;
                        flxSearch.ResetWatermark();
                    }));
                });

            }
            catch (Exception)
            {
            }
        }
        private async Task LoadGridWithPresetReportAsync(CustomGridReports report)
        {
            try
            {
                if (cboReports.InvokeRequired)
                {
                    cboReports.Invoke(new Action(() =>
                    {
                        var tempDataSource = cboReports.DataSource;
                    }));
                }
                else
                {
                    // On the UI thread, a combo with no bound list stops the load before the grid
                    // is touched; the finally block still runs.
                    if (cboReports.DataSource is null)
                    {
                        return;
                    }
                }
                flxCustom.Invoke(new Action(() =>
                {
                    // Suspends grid redraw for the whole clear, bind and format sequence; the
                    // finally block resumes it.
                    flxCustom.BeginUpdate();
                }));

                await ClearGridFilters();
                flxCustom.Invoke(new Action(() =>
                {
                    flxCustom.DataSource = null;
                }));
                // The query runs on a worker thread, so the UI thread keeps pumping messages while
                // it waits.
                DataTable dataTable = await Task.Run(() =>
                {
                    // No parameter array is passed; the report's own query string is run as
                    // stored.
                    return DataAccess.GetDataTable(report.QueryString, (string[])null, 90);
                });
                // With zero rows the grid keeps one row, the header, and the user is told.
                // Formatting and the title update are skipped.
                if (dataTable.Rows.Count == 0)
                {
                    flxCustom.Rows.Count = 1;
                    MessageBox.Show("No records to show, please try a different year/report/date range.");
                    return;
                }
                flxCustom.Invoke(new Action(() =>
                {
                    flxCustom.DataSource = dataTable;
                }));
                // Rows.Count includes the header row, so a count of 1 or less means no data row
                // was bound. The exception thrown is caught below, where only its message is
                // logged, and the title is left unchanged.
                if (flxCustom.InvokeRequired)
                {
                    flxCustom.Invoke(new Action(() =>
                    {
                        if (flxCustom.DataSource is null || flxCustom.Rows.Count <= 1)
                        {
                            throw new Exception("Failed to load data into the grid.");
                        }
                    }));
                }
                else if (flxCustom.DataSource is null || flxCustom.Rows.Count <= 1)
                {
                    throw new Exception("Failed to load data into the grid.");
                }
                // Formatting runs only after binding is confirmed, because it assigns captions to
                // the existing columns by index.
                await FormatSelectedReportAsync(report);
                Invoke(new Action(() =>
                {
                    // Subtracts the header row: a grid with 51 rows reports 50 records.
                    Text = string.Format("Employee Payroll Information - {0} Records Returned", flxCustom.Rows.Count - 1);
                }));
            }
            catch (Exception ex)
            {
                // Only the message is logged and the stack trace is dropped; the caller sees a
                // normal completion.
                Logger.Here().Error(ex.Message);
            }
            finally
            {
                // Runs on every exit from the try, including the no-records return, so grid
                // drawing resumes.
                flxCustom.Invoke(new Action(() =>
                {
                    flxCustom.EndUpdate();
                }));
            }
        }
        /// <summary>
        /// async void lets the event handler await the load. Exceptions raised inside the try of
        /// the called method are logged there rather than rethrown.
        /// </summary>
        private async void cboReports_SelectedIndexChanged(object sender, EventArgs e)
        {
            await LoadGridWithReportAndAsyncIndicator();
        }
        private async Task LoadGridWithReportAndAsyncIndicator()
        {
            // The selected item is read before any await, while still on the UI thread. A null
            // selection is passed on; the load then fails inside its own try and the error is
            // logged.
            var report = (CustomGridReports)cboReports.SelectedItem;
            try
            {
                // Pumps pending window messages so the form repaints before the busy indication
                // starts.
                Application.DoEvents();
                BeginAsyncIndication();
                await LoadGridWithPresetReportAsync(report);
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
            finally
            {
                // Kept in finally so the busy indication ends even after an error.
                EndAsyncIndication();
            }
        }
        /// <summary>
        /// Captions are assigned in order from the pipe-separated header string. For example,
        /// "Name|Dept|Pay" sets Cols[0] to Name, Cols[1] to Dept and Cols[2] to Pay. The string
        /// must not hold more entries than the grid has columns, or the index goes out of range.
        /// Every column then loses its star width, is left-aligned and is auto-sized with 20 passed
        /// as the second argument.
        /// </summary>
        private void FormatDefault(string GridHeaders)
        {
            flxCustom.Cols[0].Visible = true;
            int count = 0;
            foreach (string s in GridHeaders.Split('|'))
            {
                flxCustom.Cols[count].Caption = s;
                count++;
            }
            foreach (C1.Win.C1FlexGrid.Column col in flxCustom.Cols)
            {
                col.StarWidth = "";
                col.TextAlign = TextAlignEnum.LeftCenter;
                flxCustom.AutoSizeCol(col.Index, 20);
            }
        }
        /// <summary>
        /// Splits the headers on a worker thread, makes every grid change through Invoke, and adds
        /// the detail subtotals once styling is done. Each column gets the style of the first
        /// caption list it matches, in the order of the if chain. Matching is exact and
        /// case-sensitive, so a caption in no list falls to the final centered, unmerged style.
        /// </summary>
        private async Task FormatEEEDetailExpense(string GridHeaders)
        {
            await Task.Run(() =>
            {
                var headers = new List<string>(GridHeaders.Split('|'));
                flxCustom.Invoke(new Action(() =>
                {
                    for (int i = 0; i < headers.Count; i++)
                    {
                        flxCustom.Cols[i].Caption = headers[i];
                        // The header cell font is a bold copy of the column's data font, so
                        // headers keep the same family and size.
                        flxCustom.Cols[i].StyleFixedNew.Font = new Font(flxCustom.Cols[i].StyleNew.Font, FontStyle.Bold);
                    }
                }));
                var DimHeaders = new List<string> { "Yr", "Fd", "Proj", "Func", "Obj", "Pgm", "Subj", "Job", "Site" };
                // In this report, Check, Direct Deposit, Register and Check Date are centered in
                // italics. The condensed report sends those captions to the default style.
                var OtherCenter = new List<string> { "Check", "Direct Deposit", "Register", "Check Date" };
                var TotalColumns = new List<string> { "Expended", "Encumbered" };
                var EmployeeInfoColumns = new List<string> { "Employee ID", "Years Hired", "Selection Group", "Pay Dist.", "Full Time Flag", "Payroll Key", "Gender", "Race", "Age", "Years Since Hire", "Retirement", "Sub Flag", "Certified", "Years Service", "Contract Months", "Frac-Day", "State Credit" };
                var W4Columns = new List<string> { "2019 W4 Marital", "2019 W4 Dependents", "Federal W4 Type", "New Fed Step 2C(Y/N)", "New Fed Step 3 Total", "New Fed Step 4 Total", "OK W4 Type", "New OK Marital", "New OK Dependents", "Fed Tax Exempt", "State Tax Exempt" };
                flxCustom.Invoke(new Action(() =>
                {
                    flxCustom.GroupHeaderFormat = "Sub Totals {name} {value}";
                    // Free merging lets adjacent equal cells merge, but only in columns whose
                    // AllowMerging is set to true in the loop below.
                    flxCustom.AllowMerging = AllowMergingEnum.Free;
                    flxCustom.Tree.LineColor = this.ForeColor;
                    flxCustom.Tree.Style = TreeStyleFlags.Symbols | TreeStyleFlags.Lines;
                    flxCustom.Tree.LineStyle = DashStyle.Solid;
                    // The outline tree's symbols and lines are drawn in column 1, using the form's
                    // foreground color.
                    flxCustom.Tree.Column = 1;
                    flxCustom.Styles.Focus.BackColor = DarkenColor(this.BackColor, -0.1f);
                    foreach (C1.Win.C1FlexGrid.Column col in flxCustom.Cols)
                    {

                        if (DimHeaders.Contains(col.Caption))
                        {
                            col.StarWidth = "";
                            col.TextAlign = TextAlignEnum.CenterTop;
                            flxCustom.AutoSizeCol(col.Index, 15);
                            col.StyleNew.Font = new Font(col.StyleNew.Font, FontStyle.Bold);
                            col.AllowMerging = true;
                        }
                        else if (OtherCenter.Contains(col.Caption))
                        {
                            col.StarWidth = "";
                            col.TextAlign = TextAlignEnum.CenterCenter;
                            flxCustom.AutoSizeCol(col.Index, 5);
                            col.StyleNew.Font = new Font(col.StyleNew.Font, FontStyle.Italic);
                        }
                        else if (TotalColumns.Contains(col.Caption))
                        {
                            // Total columns keep their existing star width. Typing them as
                            // nullable decimal with the "N" format shows group separators and the
                            // culture's default number of decimals.
                            col.TextAlign = TextAlignEnum.CenterCenter;
                            flxCustom.AutoSizeCol(col.Index, 5);
                            col.DataType = typeof(decimal?);
                            col.Format = "N";
                        }
                        else if (W4Columns.Contains(col.Caption) || EmployeeInfoColumns.Contains(col.Caption))
                        {
                            col.StarWidth = "";
                            col.TextAlign = TextAlignEnum.CenterCenter;
                            flxCustom.AutoSizeCol(col.Index, 20);
                            col.AllowMerging = true;
                            // Employee detail and W4 columns are still sized and made mergeable,
                            // but hidden: their data stays bound without being shown.
                            col.Visible = false;
                        }
                        else if (col.Caption == "Pay Group")
                        {
                            col.TextAlign = TextAlignEnum.LeftCenter;
                            // The width is a fixed share of the grid's width at this moment, so a
                            // 900-pixel grid gives a 50-pixel column. It is not recomputed when
                            // the grid is later resized.
                            col.Width = flxCustom.Width / 18;
                            col.AllowMerging = true;
                        }
                        else if (col.Caption == "Employee")
                        {
                            col.TextAlign = TextAlignEnum.CenterCenter;
                            col.StarWidth = "";
                            flxCustom.AutoSizeCol(col.Index, 20);
                            col.AllowMerging = true;
                        }
                        else if (col.Caption == "Line Type")
                        {
                            col.TextAlign = TextAlignEnum.CenterCenter;
                            col.StarWidth = "";
                            flxCustom.AutoSizeCol(col.Index, 15);
                            col.AllowMerging = true;
                        }
                        else if (col.Caption == "PO")
                        {
                            col.TextAlign = TextAlignEnum.CenterCenter;
                            col.StarWidth = "";
                            flxCustom.AutoSizeCol(col.Index, 15);
                            col.AllowMerging = true;
                        }
                        else
                        {
                            col.StarWidth = "";
                            col.TextAlign = TextAlignEnum.CenterCenter;
                            flxCustom.AutoSizeCol(col.Index, 20);
                            col.AllowMerging = false;
                        }

                    }
                    // Column 0 is shown and auto-sized after the loop, so no caption match in the
                    // loop can leave it hidden or sized for another style.
                    flxCustom.Cols[0].Visible = true;
                    flxCustom.AutoSizeCol(0);
                }));
            });
            // Subtotals are added only after the awaited styling work completes.
            AddEEEDetailSubTotals();
        }
        /// <summary>
        /// Follows the same steps as the detailed formatter but with different caption lists. Only
        /// T-Paid is centered in italics, and Balance joins the total columns. The check and
        /// deposit captions fall to the default style. The darkened color goes to the search
        /// highlight rather than the focus cell. It ends by adding the condensed subtotals.
        /// </summary>
        private async Task FormatEEECondensed(string GridHeaders)
        {
            await Task.Run(() =>
            {
                var headers = new List<string>(GridHeaders.Split('|'));
                flxCustom.Invoke(new Action(() =>
                {
                    for (int i = 0; i < headers.Count; i++)
                    {
                        flxCustom.Cols[i].Caption = headers[i];
                        flxCustom.Cols[i].StyleFixedNew.Font = new Font(flxCustom.Cols[i].StyleNew.Font, FontStyle.Bold);
                    }
                }));
                var DimHeaders = new List<string> { "Yr", "Fd", "Proj", "Func", "Obj", "Pgm", "Subj", "Job", "Site" };
                var OtherCenter = new List<string> { "T-Paid" };
                // Balance is formatted as a nullable decimal total here, unlike in the detailed
                // report.
                var TotalColumns = new List<string> { "Expended", "Encumbered", "Balance" };
                var EmployeeInfoColumns = new List<string> { "Employee ID", "Years Hired", "Selection Group", "Pay Dist.", "Full Time Flag", "Payroll Key", "Gender", "Race", "Age", "Years Since Hire", "Retirement", "Sub Flag", "Certified", "Years Service", "Contract Months", "Frac-Day", "State Credit" };
                var W4Columns = new List<string> { "2019 W4 Marital", "2019 W4 Dependents", "Federal W4 Type", "New Fed Step 2C(Y/N)", "New Fed Step 3 Total", "New Fed Step 4 Total", "OK W4 Type", "New OK Marital", "New OK Dependents", "Fed Tax Exempt", "State Tax Exempt" };
                flxCustom.Invoke(new Action(() =>
                {
                    flxCustom.GroupHeaderFormat = "Sub Totals {name} {value}";
                    flxCustom.AllowMerging = AllowMergingEnum.Free;
                    flxCustom.Tree.LineColor = this.ForeColor;
                    flxCustom.Tree.Style = TreeStyleFlags.Symbols | TreeStyleFlags.Lines;
                    flxCustom.Tree.LineStyle = DashStyle.Solid;
                    flxCustom.Tree.Column = 1;
                    // DarkenColor gets the form's back color and -0.1f. Here the result sets the
                    // search highlight background, where the detailed report sets the focus
                    // background.
                    flxCustom.Styles.Highlight.SearchBackColor = DarkenColor(this.BackColor, -0.1f);
                    foreach (C1.Win.C1FlexGrid.Column col in flxCustom.Cols)
                    {

                        if (DimHeaders.Contains(col.Caption))
                        {
                            col.StarWidth = "";
                            col.TextAlign = TextAlignEnum.CenterTop;
                            flxCustom.AutoSizeCol(col.Index, 15);
                            col.StyleNew.Font = new Font(col.StyleNew.Font, FontStyle.Bold);
                            col.AllowMerging = true;
                        }
                        else if (OtherCenter.Contains(col.Caption))
                        {
                            col.StarWidth = "";
                            col.TextAlign = TextAlignEnum.CenterCenter;
                            flxCustom.AutoSizeCol(col.Index, 5);
                            col.StyleNew.Font = new Font(col.StyleNew.Font, FontStyle.Italic);
                        }
                        else if (TotalColumns.Contains(col.Caption))
                        {
                            col.TextAlign = TextAlignEnum.CenterCenter;
                            flxCustom.AutoSizeCol(col.Index, 5);
                            col.DataType = typeof(decimal?);
                            col.Format = "N";
                        }
                        else if (W4Columns.Contains(col.Caption) || EmployeeInfoColumns.Contains(col.Caption))
                        {
                            col.StarWidth = "";
                            col.TextAlign = TextAlignEnum.CenterCenter;
                            flxCustom.AutoSizeCol(col.Index, 20);
                            col.AllowMerging = true;
                            // Employee detail and W4 columns are hidden here as well, though still
                            // bound and sized.
                            col.Visible = false;
                        }
                        else if (col.Caption == "Pay Group")
                        {
                            col.TextAlign = TextAlignEnum.LeftCenter;
                            col.Width = flxCustom.Width / 18;
                            col.AllowMerging = true;
                        }
                        else if (col.Caption == "Employee")
                        {
                            col.TextAlign = TextAlignEnum.CenterCenter;
                            col.StarWidth = "";
                            flxCustom.AutoSizeCol(col.Index, 20);
                            col.AllowMerging = true;
                        }
                        else if (col.Caption == "Line Type")
                        {
                            col.TextAlign = TextAlignEnum.CenterCenter;
                            col.StarWidth = "";
                            flxCustom.AutoSizeCol(col.Index, 15);
                            col.AllowMerging = true;
                        }
                        else if (col.Caption == "PO")
                        {
                            col.TextAlign = TextAlignEnum.CenterCenter;
                            col.StarWidth = "";
                            flxCustom.AutoSizeCol(col.Index, 15);
                            col.AllowMerging = true;
                        }
                        else
                        {
                            col.StarWidth = "";
                            col.TextAlign = TextAlignEnum.CenterCenter;
                            flxCustom.AutoSizeCol(col.Index, 20);
                            col.AllowMerging = false;
                        }

                    }
                    // As in the detailed report, column 0 is made visible and auto-sized after
                    // every caption-based style has been applied.
                    flxCustom.Cols[0].Visible = true;
                    flxCustom.AutoSizeCol(0);
                }));
            });
            AddEEECondensedSubTotals();
        }
    }
}
