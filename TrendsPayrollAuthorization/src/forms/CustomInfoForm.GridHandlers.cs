/*
 * Styles, groups, totals and exports the report grid flxCustom, and handles the form's grid, menu
 * and filter events. The report selected in cboReports drives subtotals, reformatting and file
 * names, and several handlers read it by casting SelectedItem to CustomGridReports. Filter, sort
 * and group changes rebuild the subtotals through AddReportSubtotals. Date and fiscal-year changes
 * reload data by awaiting LoadReportConfigurationsAsync and then
 * LoadGridWithReportAndAsyncIndicator. Exports write either an OpenXml workbook or a delimited
 * text file to the docs folder from modSettings, and copy the file to the cloud folder when
 * IsOnCloud is set.
 */
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.DAL;
using static CYBELIO.Trends.Data.Models.EmployeeInformationModels;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Winforms;
using AsyncDialog;
using C1.Win.C1Command;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static CYBELIO.Trends.Data.TrendsGlobals.GlobalVars;

namespace TrendsPayrollAuthorization.Forms
{
    public partial class CustomInfoForm : AsyncBaseDialog
    {
        /// <summary>
        /// Clears the existing subtotal rows, then groups flxCustom in two levels: level 0 on
        /// column 1 and level 1 (PO) on column 4. Columns 6, 7 and 8 are summed at each level. cs3
        /// is applied to the label columns 1–4 of ordinary rows, and the built-in subtotal styles
        /// are restyled so the groups stand out. Any exception is written to the console and the
        /// grid is left as far as it got.
        /// </summary>
        private void AddEEECondensedSubTotals()
        {
            try
            {
                // cs3 starts from the Normal style, then takes the form's colours and a bold inset
                // font with a raised 2-pixel border; the loop at the end applies it to data rows.
                CellStyle cs3 = flxCustom.Styles.Add("styleMerged");
                cs3.MergeWith(flxCustom.Styles.Normal);
                cs3.BackColor = this.BackColor;
                cs3.Font = new Font(cs3.Font, FontStyle.Bold);
                cs3.ForeColor = this.ForeColor;
                cs3.TextEffect = TextEffectEnum.Inset;
                cs3.Border.Style = BorderStyleEnum.Raised;
                cs3.Border.Width = 2;
                cs3.Border.Color = this.ForeColor;


                CellStyle cs4 = flxCustom.Styles[CellStyleEnum.Subtotal0];
                cs4.MergeWith(flxCustom.Styles.Normal);
                // Subtotal0 is the base style for every total row. The other subtotal styles below
                // merge from it and change only the colours, so its font, border, numeric "N"
                // format and right alignment carry over to them.
                cs4.BackColor = DarkenColor(flxCustom.Styles.Alternate.BackColor, 0.50f);
                cs4.ForeColor = this.ForeColor;
                // Total rows use a font 2 points smaller than the grid font; with a 10-point grid
                // font this gives 8-point bold.
                cs4.Font = new Font(flxCustom.Font.FontFamily, flxCustom.Font.Size - 2, FontStyle.Bold);
                cs4.Border.Style = BorderStyleEnum.Raised;
                cs4.Border.Width = 2;
                cs4.Border.Color = this.ForeColor;
                cs4.Border.Direction = BorderDirEnum.Horizontal;
                cs4.TextAlign = TextAlignEnum.RightCenter;
                cs4.DataType = typeof(Decimal?);
                cs4.Format = "N";
                cs4.Margins = new System.Drawing.Printing.Margins(0, 0, 1, 1);


                CellStyle cs5 = flxCustom.Styles[CellStyleEnum.Subtotal1];
                cs5.MergeWith(flxCustom.Styles[CellStyleEnum.Subtotal0]);
                cs5.BackColor = DarkenColor(flxCustom.Styles.Alternate.BackColor, 0.30f);
                cs5.ForeColor = this.ForeColor;

                CellStyle cs6 = flxCustom.Styles[CellStyleEnum.Subtotal2];
                cs6.MergeWith(flxCustom.Styles[CellStyleEnum.Subtotal0]);
                cs6.BackColor = DarkenColor(flxCustom.Styles.Alternate.BackColor, 0.30f);
                cs6.ForeColor = this.ForeColor;

                CellStyle cs7 = flxCustom.Styles[CellStyleEnum.GrandTotal];
                cs7.MergeWith(flxCustom.Styles[CellStyleEnum.Subtotal0]);
                cs7.BackColor = DarkenColor(flxCustom.Styles.Alternate.BackColor, 0.30f);
                cs7.ForeColor = this.ForeColor;

                // Clearing first keeps repeated calls, for example after each sort or filter, from
                // stacking a second set of subtotal rows on top of the old ones.
                flxCustom.Subtotal(AggregateEnum.Clear);

                //  Totals subtotals -- create a grand totals
                flxCustom.Subtotal(AggregateEnum.Sum, level: 0, 1, 1, 8, "Totals {value}", AggregateFlags.FilterColSum);
                // Calls with the same level and group column add their aggregate to the same
                // subtotal rows, so these three calls give one "Totals" row per column-1 value
                // carrying sums for columns 8, 7 and 6.
                flxCustom.Subtotal(AggregateEnum.Sum, level: 0, 1, 1, 7, "Totals {value}", AggregateFlags.FilterColSum);
                flxCustom.Subtotal(AggregateEnum.Sum, level: 0, 1, 1, 6, "Totals {value}", AggregateFlags.FilterColSum);

                // Summary grouping
                flxCustom.Subtotal(AggregateEnum.Sum, 1, 4, 4, 8, "PO {value} Totals", AggregateFlags.FilterColSum);
                flxCustom.Subtotal(AggregateEnum.Sum, 1, 4, 4, 7, "PO {value} Totals", AggregateFlags.FilterColSum);
                flxCustom.Subtotal(AggregateEnum.Sum, 1, 4, 4, 6, "PO {value} Totals", AggregateFlags.FilterColSum);
                // Column index 19 exists only when there are at least 20 columns, so the distinct
                // employee count is skipped on narrower report layouts.
                if (flxCustom.Cols.Count > 19)
                {
                    flxCustom.Subtotal(AggregateEnum.CountDistinct, -1, -1, -1, 19, "Employees Totals:", AggregateFlags.HideEmpty);

                }

                flxCustom.Subtotal(AggregateEnum.Sum, -1, -1, -1, 8, null, AggregateFlags.FilterColSum);
                flxCustom.Subtotal(AggregateEnum.Sum, -1, -1, -1, 7, null, AggregateFlags.FilterColSum);
                flxCustom.Subtotal(AggregateEnum.Sum, -1, -1, -1, 6, null, AggregateFlags.FilterColSum);

                // Row 0 is skipped, and subtotal rows (nodes) keep their subtotal style; only
                // ordinary rows get cs3 in columns 1 through 4.
                foreach (Row row in flxCustom.Rows)
                {
                    if (row.Index != 0)
                    {


                        for (int i = 1; i < 5; i++)
                        {
                            if (!row.IsNode)
                            {
                                flxCustom.SetCellStyle(row.Index, i, cs3);

                            }



                        }

                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// Does the same as AddEEECondensedSubTotals but totals only columns 7 and 6, with no
        /// column 8. The steps are the same: clear, group at level 0 on column 1 and level 1 on
        /// column 4, count distinct employees on column 19 when it exists, then style columns 1–4
        /// of the data rows.
        /// </summary>
        private void AddEEEDetailSubTotals()
        {
            try
            {
                CellStyle cs3 = flxCustom.Styles.Add("styleMerged");
                cs3.MergeWith(flxCustom.Styles.Normal);
                cs3.BackColor = this.BackColor;
                cs3.Font = new Font(cs3.Font, FontStyle.Bold);
                cs3.ForeColor = this.ForeColor;
                cs3.TextEffect = TextEffectEnum.Inset;
                cs3.Border.Style = BorderStyleEnum.Raised;
                cs3.Border.Width = 2;
                cs3.Border.Color = this.ForeColor;


                CellStyle cs4 = flxCustom.Styles[CellStyleEnum.Subtotal0];
                cs4.MergeWith(flxCustom.Styles.Normal);
                cs4.BackColor = DarkenColor(flxCustom.Styles.Alternate.BackColor, 0.50f);
                cs4.ForeColor = this.ForeColor;
                cs4.Font = new Font(flxCustom.Font.FontFamily, flxCustom.Font.Size - 2, FontStyle.Bold);
                cs4.Border.Style = BorderStyleEnum.Raised;
                cs4.Border.Width = 2;
                cs4.Border.Color = this.ForeColor;
                cs4.Border.Direction = BorderDirEnum.Horizontal;
                cs4.TextAlign = TextAlignEnum.RightCenter;
                cs4.DataType = typeof(Decimal?);
                cs4.Format = "N";
                cs4.Margins = new System.Drawing.Printing.Margins(0, 0, 1, 1);


                CellStyle cs5 = flxCustom.Styles[CellStyleEnum.Subtotal1];
                cs5.MergeWith(flxCustom.Styles[CellStyleEnum.Subtotal0]);
                cs5.BackColor = DarkenColor(flxCustom.Styles.Alternate.BackColor, 0.30f);
                cs5.ForeColor = this.ForeColor;

                CellStyle cs6 = flxCustom.Styles[CellStyleEnum.Subtotal2];
                cs6.MergeWith(flxCustom.Styles[CellStyleEnum.Subtotal0]);
                cs6.BackColor = DarkenColor(flxCustom.Styles.Alternate.BackColor, 0.30f);
                cs6.ForeColor = this.ForeColor;

                CellStyle cs7 = flxCustom.Styles[CellStyleEnum.GrandTotal];
                cs7.MergeWith(flxCustom.Styles[CellStyleEnum.Subtotal0]);
                cs7.BackColor = DarkenColor(flxCustom.Styles.Alternate.BackColor, 0.30f);
                cs7.ForeColor = this.ForeColor;

                // Subtotals have to be cleared before regrouping, or each rebuild would nest new
                // total rows inside the old ones.
                flxCustom.Subtotal(AggregateEnum.Clear);

                //  Totals subtotals -- create a grand totals
                flxCustom.Subtotal(AggregateEnum.Sum, level: 0, 1, 1, 7, "Totals {value}", AggregateFlags.FilterColSum);
                flxCustom.Subtotal(AggregateEnum.Sum, level: 0, 1, 1, 6, "Totals {value}", AggregateFlags.FilterColSum);

                // Summary grouping
                flxCustom.Subtotal(AggregateEnum.Sum, 1, 4, 4, 7, "PO {value} Totals", AggregateFlags.FilterColSum);
                flxCustom.Subtotal(AggregateEnum.Sum, 1, 4, 4, 6, "PO {value} Totals", AggregateFlags.FilterColSum);
                if (flxCustom.Cols.Count > 19)
                {
                    flxCustom.Subtotal(AggregateEnum.CountDistinct, -1, -1, -1, 19, "Employees Totals:", AggregateFlags.HideEmpty);

                }

                flxCustom.Subtotal(AggregateEnum.Sum, -1, -1, -1, 7, null, AggregateFlags.FilterColSum);
                flxCustom.Subtotal(AggregateEnum.Sum, -1, -1, -1, 6, null, AggregateFlags.FilterColSum);

                foreach (Row row in flxCustom.Rows)
                {
                    if (row.Index != 0)
                    {


                        // Columns 1–4 hold the grouping and label values; the numeric columns 6
                        // and 7 keep their own formatting.
                        for (int i = 1; i < 5; i++)
                        {
                            if (!row.IsNode)
                            {
                                flxCustom.SetCellStyle(row.Index, i, cs3);

                            }



                        }

                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// Each load is awaited in order, so the grid reload starts only after the report
        /// configurations have finished loading.
        /// </summary>
        private async void cbDateSelection_CheckedChanged(object sender, EventArgs e)
        {
            bool enabled = cbDateSelection.Checked;
            dtpFromTab0.Enabled = enabled;
            dtpToTab0.Enabled = enabled;
            await LoadReportConfigurationsAsync();
            await LoadGridWithReportAndAsyncIndicator();
        }
        private void flxCustom_SelChange(object sender, EventArgs e)
        {
            try
            {
                string strStatInfo = string.Empty;
                // Statistics are shown only for a multi-cell selection; a single-cell selection
                // sets the label to an empty string.
                if (!flxCustom.Selection.IsSingleCell)
                {
                    strStatInfo = string.Format("Average: {0:F2}  ", flxCustom.Aggregate(AggregateEnum.Average, AggregateFlags.FilterColSum)) +
                                  string.Format("Count: {0}  ", flxCustom.Aggregate(AggregateEnum.Count, AggregateFlags.FilterColSum)) +
                                  string.Format("Sum Selected: {0:F2}", flxCustom.Aggregate(AggregateEnum.Sum, AggregateFlags.FilterColSum));
                }
                lblSelStats.Text = strStatInfo;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        private void flxCustom_AfterFilter(object sender, EventArgs e)
        {
            // Sorting, filtering and regrouping all rebuild the rows, so all three handlers
            // reapply subtotals for the report currently selected in cboReports.
            AddReportSubtotals((CustomGridReports)cboReports.SelectedItem);
        }
        private void flxCustom_AfterSort(object sender, SortColEventArgs e)
        {
            AddReportSubtotals((CustomGridReports)cboReports.SelectedItem);
        }
        private void flxCustom_AfterGroupUpdate(object sender, EventArgs e)
        {
            AddReportSubtotals((CustomGridReports)cboReports.SelectedItem);
        }
        private void CustomInfoForm_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // PointToScreen turns the click location into screen coordinates, which ShowMenu
                // expects; a left click anywhere closes the menu.
                c1Radial.ShowMenu(this, PointToScreen(e.Location), true);
            }

            if (e.Button == MouseButtons.Left)
            {
                c1Radial.HideMenu();
            }
        }
        private async void c1Radial_ItemClick(object sender, RadialMenuItemClickEventArgs e)
        {

            c1Radial.HideMenu();
            // Dispatch depends on the radial menu item's Name, so these strings must match the
            // names given to the menu items.
            switch (e.RadialMenuItem.Name)
            {
                case "rmRemoveGroupings":
                    // Removing groupings clears the subtotal rows only; a later sort, filter or
                    // group update adds them again through AddReportSubtotals.
                    flxCustom.Subtotal(AggregateEnum.Clear);
                    break;

                case "rmRefresh":
                    await LoadGridWithReportAndAsyncIndicator();
                    break;

                case "rmExcel":
                    // SaveExcelAsync is async void and is not awaited, so the menu handler returns
                    // while the export is still running.
                    SaveExcelAsync();
                    break;
                case "rmCollapse":
                    ChangeNodesState(false);
                    break;
                case "rmExpand":
                    ChangeNodesState(true);
                    break;
                case "rmMerge":
                    // Free merging joins adjacent cells with equal content; None turns merging off
                    // again.
                    flxCustom.AllowMerging = AllowMergingEnum.Free;
                    break;
                case "rmNoMerge":
                    flxCustom.AllowMerging = AllowMergingEnum.None;
                    break;
            }
        }
        private void flxCustom_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                c1Radial.ShowMenu(this, PointToScreen(e.Location), true);
            }

            if (e.Button == MouseButtons.Left)
            {
                this.c1Radial.HideMenu();
            }
        }
        private async void cboFY_SelectedIndexChanged(object sender, EventArgs e)
        {
            await LoadReportConfigurationsAsync();
            // The fiscal year runs from 1 July of the previous year to 30 June of the named year,
            // so "N" in cboFY gives 1 July N-1 to 30 June N. int.Parse requires cboFY.Text to be a
            // plain year number.
            dtpFromTab0.Value = new DateTime(int.Parse(cboFY.Text) - 1, 7, 1);
            dtpToTab0.Value = new DateTime(int.Parse(cboFY.Text), 6, 30);
            // Unchecking raises CheckedChanged only if the box was checked. In that case the date
            // pickers are disabled and the configurations and grid are loaded again.
            cbDateSelection.Checked = false;
        }
        private async void udGridText_ValueChanged(object sender, EventArgs e)
        {

            try
            {
                // A call from another thread is re-run on the UI thread through Invoke, since grid
                // fonts may only be changed there.
                if (this.InvokeRequired)
                {
                    this.Invoke(new Action(() => { this.udGridText_ValueChanged(sender, e); return; }));
                    return;
                }

                var selectedReport = (CustomGridReports)cboReports.SelectedItem;

                // Sizes of 2 or below, or 28 or above, are reset to 10. For example, 30 becomes 10
                // and 27 is kept.
                if (udGridText.Value <= 2 || udGridText.Value >= 28)
                {
                    udGridText.Value = 10;
                }
                flxCustom.Font = new Font(flxCustom.Font.FontFamily, float.Parse(udGridText.Value.ToString()), FontStyle.Regular);
                // Every style, including the subtotal styles, gets the new size but keeps its own
                // family and style, so bold total rows stay bold.
                foreach (CellStyle cs in flxCustom.Styles)
                {
                    cs.Font = new Font(cs.Font.FontFamily, flxCustom.Font.Size, cs.Font.Style);
                }
            }
            catch (Exception ex)
            {

            }

        }
        private async void c1Font_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new Action(() => { this.c1Font_ValueChanged(sender, e); return; }));
                    return;
                }


                // The sender is cast to C1FontPicker, and its value's text is used as the family
                // name for the grid font.
                var ut = (C1.Win.C1Input.C1FontPicker)sender;
                flxCustom.Font = new Font(ut.Value.ToString(), flxCustom.Font.Size, FontStyle.Regular);
                // Only the family is copied into each style; each style's size and bold or regular
                // style are kept, so the smaller total-row fonts stay smaller.
                foreach (CellStyle cs in flxCustom.Styles)
                {
                    cs.Font = new Font(flxCustom.Font.FontFamily, cs.Font.Size, cs.Font.Style);
                }
            }
            catch (Exception ex)
            {

            }

        }
        private void ChangeNodesState(bool Expand)
        {
            // BeginUpdate and EndUpdate hold off repainting until every node has been toggled, so
            // the grid redraws once.
            flxCustom.BeginUpdate();

            foreach (Row row in flxCustom.Rows)
            {
                if (row.IsNode)
                {
                    // Only level-1 nodes are toggled; these are the PO groups the subtotal methods
                    // create on column 4. The level-0 totals keep their state.
                    if (row.Node.Level == 1)
                    {
                        row.Node.Expanded = Expand;
                    }
                }
            }

            flxCustom.EndUpdate();
        }
        async void SaveExcelAsync()
        {
            CustomGridReports report = new CustomGridReports();
            string filePath = "", fileName = "", fileFullPath = "";
            bool noData = false;
            // Invoke runs synchronously on the UI thread, so noData, report and the paths are all
            // set before the check that follows. A grid with only its header row counts as empty.
            this.Invoke(new Action(() =>
            {
                if (flxCustom.Rows.Count == 1)
                {
                    MessageBox.Show("No information to save, please try again.", "Payroll Information");
                    noData = true;
                    return;
                }
                BeginAsyncIndication();
                Application.DoEvents();
                report = (CustomGridReports)cboReports.SelectedItem;
                filePath = modSettings.GetDocsFolder(modSettings.ExportFileType.XLSX, modSettings.ValidationOptions.CreateIfMissing, modSettings.InvalidPathOptions.ShowMessageBox, "").DocPath;
                // The timestamp uses the "yyyyddMM" pattern, which writes year, then day, then
                // month digits.
                fileName = $"{report.ReportName}{report.FiscalYear}_{DateTime.Now:yyyyddMM}.xlsx";
                fileFullPath = Path.Combine(filePath, fileName);

            }));

            // Returning here happens before the try block, so EndAsyncIndication in the finally
            // runs only on paths where BeginAsyncIndication was called.
            if (noData)
            {
                return;
            }

            try
            {
                if (File.Exists(fileFullPath))
                {
                    File.Delete(fileFullPath);
                }
                // The work is passed to Task.Run, but SaveExcel itself is marshalled back to the
                // UI thread through Invoke because it reads the grid.
                await Task.Run(() =>
                {
                    this.Invoke(new Action(() =>
                    {
                        // The sheet name is the first 25 characters of the report name plus the
                        // fiscal year, keeping it within Excel's 31-character sheet-name limit
                        // when the year is short. IncludeFixedCells writes the header row too, and
                        // OpenXml selects the xlsx format.
                        flxCustom.SaveExcel(fileFullPath, $"{report.ReportName.Substring(0, Math.Min(report.ReportName.Length, 25))}{report.FiscalYear}", FileFlags.IncludeFixedCells | FileFlags.OpenXml);
                    }));
                });
                if (modSettings.IsOnCloud)
                {
                    string cloudPath = Path.Combine(modSettings.GetDocsFolder(modSettings.ExportFileType.Cloud, modSettings.ValidationOptions.CreateIfMissing, modSettings.InvalidPathOptions.ShowMessageBox, "").DocPath, fileName);
                    await Task.Run(() =>
                    {
                        // The copy overwrites any file of the same name in the cloud folder.
                        File.Copy(fileFullPath, cloudPath, true);
                    });

                    this.Invoke(new Action(() =>
                    {

                        MessageBox.Show($"Your file {fileName} has been saved to your browser.", "Accounts Payable Setup");
                    }));
                }
                else
                {
                    this.Invoke(new Action(() =>
                    {
                        MessageBox.Show($"Your file {fileName} has been saved to your default trends path. We will now open a folder to the file.", "Accounts Payable Setup");
                        // Process.Start on the folder path opens it in the system file browser.
                        Process.Start(filePath);
                    }));

                }


            }
            catch (Exception ex)
            {
                this.Invoke(new Action(() =>
                {
                    MessageBox.Show($"An error occurred producing your export: " + ex.Message, "Error");
                }));

                // The error is shown to the user and also logged; the finally block then ends the
                // busy indicator on the UI thread.
                Logger.Here().Error(ex.Message);
            }
            finally
            {
                this.Invoke(new Action(() =>
                {
                    EndAsyncIndication();
                }));
            }
        }
        /// <summary>
        /// A negative factor scales each channel by 1 plus the factor; for example, -0.25 turns 200
        /// into 150. A zero or positive factor moves each channel toward 255 by that fraction; for
        /// example, 0.5 turns 100 into 177.5, then 177. Alpha is kept, and the cast to int drops
        /// the fraction.
        /// </summary>
        private Color DarkenColor(Color color, float correctionFactor)
        {
            float red = color.R;
            float green = color.G;
            float blue = color.B;

            if (correctionFactor < 0)
            {

                correctionFactor = 1 + correctionFactor;
                red *= correctionFactor;
                green *= correctionFactor;
                blue *= correctionFactor;
            }
            else
            {
                red = (255 - red) * correctionFactor + red;
                green = (255 - green) * correctionFactor + green;
                blue = (255 - blue) * correctionFactor + blue;
            }

            return Color.FromArgb(color.A, (int)red, (int)green, (int)blue);
        }
        private string Delimiter()
        {
            // Index 0 gives a comma, 1 a tab and 2 a pipe. Any other index, including -1 for no
            // selection, falls back to a comma.
            switch (cboFileTypes.SelectedIndex)
            {
                case 0:
                    return ",";
                case 1:
                    return "\t";
                case 2:
                    return "|";
                default:
                    return ",";
            }

        }
        private string Extension()
        {
            // Only index 0 gives ".csv"; every other index, including the comma fallback for no
            // selection, gives ".txt". This must stay in step with Delimiter.
            switch (cboFileTypes.SelectedIndex)
            {
                case 0:
                    return ".csv";
                case 1:
                    return ".txt";
                case 2:
                    return ".txt";
                default:
                    return ".txt";
            }

        }
        private async void ResizeCustom()
        {
            // A call from another thread is re-run on the UI thread before the selected report is
            // read and reformatted.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() => { this.ResizeCustom(); return; }));
                return;
            }
            var selectedReport = (CustomGridReports)cboReports.SelectedItem;
            await FormatSelectedReportAsync(selectedReport);
        }
        private void setTheme()
        {
            try
            {
                // Any exception from setting the theme is caught and ignored, and the current
                // theme stays in place.
                c1ThemeController1.Theme = GlobalVars.ThemeName;
            }
            catch (Exception ex)
            {
            }
        }
        private async void btnC1Apply_Click(object sender, EventArgs e)
        {
            // Same sequence as the date checkbox: configurations first, then the grid reload, each
            // one awaited.
            await LoadReportConfigurationsAsync();
            await LoadGridWithReportAndAsyncIndicator();
        }
        private void btnCreateExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                CustomGridReports report = new CustomGridReports();
                report = (CustomGridReports)cboReports.SelectedItem;
                // The file name is the report name, an underscore, the year-day-month stamp and
                // the extension chosen by cboFileTypes.
                using (EmployeeInformationBLL reportBLL = new EmployeeInformationBLL(Logger, DataAccess))
                {
                    string filePath = modSettings.GetDocsFolder(modSettings.ExportFileType.XLSX, modSettings.ValidationOptions.CreateIfMissing, modSettings.InvalidPathOptions.ShowMessageBox, "").DocPath;
                    string fileName = report.ReportName + "_" + DateTime.Now.ToString("yyyyddMM") + Extension();
                    string fileFullPath = Path.Combine(filePath, fileName);

                    if (File.Exists(fileFullPath))
                    {
                        File.Delete(fileFullPath);
                    }

                    List<string> lines = new List<string>();

                    // Every grid row is written, including the header row 0 and any subtotal rows;
                    // column 0 and hidden columns are left out.
                    foreach (Row item in flxCustom.Rows)
                    {
                        string txtRow = "";
                        foreach (Column coll in flxCustom.Cols)
                        {

                            if (coll.Index != 0)
                            {
                                if (coll.Visible)
                                {
                                    // Delimiter characters are removed from each value instead of
                                    // quoting it; with commas, the cells "A,B" and "C" become
                                    // "AB,C".
                                    txtRow += (item[coll.Index]?.ToString() ?? "").Replace(Delimiter(), "") + Delimiter();
                                }

                            }

                        }
                        // This drops the trailing delimiter. If no column after column 0 is
                        // visible, the row text is empty and Substring throws; the catch below
                        // reports it.
                        lines.Add(txtRow.Substring(0, txtRow.Length - Delimiter().Length));
                    }


                    // All lines are built in memory first, then written in one pass; CreateText
                    // creates the file or overwrites it.
                    using (var tw = File.CreateText(fileFullPath))
                    {
                        foreach (var line in lines)
                        {
                            tw.WriteLine(line);
                        }
                    }


                    if (modSettings.IsOnCloud)
                    {
                        string cloudPath = Path.Combine(modSettings.GetDocsFolder(modSettings.ExportFileType.Cloud, modSettings.ValidationOptions.CreateIfMissing, modSettings.InvalidPathOptions.ShowMessageBox, "").DocPath, fileName);
                        File.Copy(fileFullPath, cloudPath, true);
                        MessageBox.Show("Your " + report.ReportName + " has been saved to your browser.", "Custom Reports");
                    }
                    else
                    {
                        MessageBox.Show("Your " + report.ReportName + " has been saved to your default trends path, we will now open a folder to the file.", "Custom Reports");
                        Process.Start(filePath);
                    }

                }


            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occurred producing your export. " + ex.Message);
                Logger.Here().Error(ex.Message);
            }
            finally
            {
                // The wait cursor is restored whether the export succeeds or fails.
                Cursor.Current = Cursors.Default;
            }
        }



    }
}
