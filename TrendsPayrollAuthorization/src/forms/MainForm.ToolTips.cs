/*
 * Builds the main form's right-click popups and lets a user copy detail-edit data from one payroll
 * row to another. AddToolTip turns a dash-separated code into HTML: the fiscal year comes from
 * cboFY and later segments are looked up in the dimension lists, each rendered by
 * GenerateDimensionHtml. Right-clicking a flxList row runs AddToolTipW4, which queries one
 * employee's tax and service data and lays it out with FormatEmployeeInfoToHtml. Right-clicking a
 * flxEmployee row shows Copy or Paste in the c1ctxEmps menu, depending on the row's
 * DetailEditHighlight and the DetailEditRecords field. Copy fills that field and Paste consumes
 * and clears it, so a copy must come before each paste.
 */
using CYBELIO.BoldCode;
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Winforms;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using C1.Win.C1Input;
using C1.Win.FlexReport;
using C1.Win.FlexViewer;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TrendsPayrollAuthorization.forms;

namespace TrendsPayrollAuthorization.forms
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Segment position, not content, picks the source. Position 1 always renders the cboFY
        /// text and ignores the segment itself. Positions 2 to 9 are matched against LstDimension2
        /// to LstDimension9. Segments past the ninth match no case and are skipped. Example:
        /// "A-10-100" gives a fiscal-year line, then a lookup of "10" in LstDimension2 and of "100"
        /// in LstDimension3.
        /// </summary>
        private string AddToolTip(string code)
        {
            // Reassigned for each matching segment, so only the current segment's matches are
            // rendered.
            List<DimensionModel> didacts = new List<DimensionModel>();
            // Build HTML-based tooltip text with specific styles
            string tooltipText = "<div style='font-family:Arial, sans-serif; font-size:12px;'>";
            // One-based position of the current segment. It advances after every segment, even
            // when no case ran.
            int count = 1;
            try
            {


                // Split keeps empty entries, so "A--B" gives three segments. The empty middle one
                // still reaches a lookup, where Contains("") is true for every Number. A null code
                // throws here and the catch takes over.
                string[] firstArray = code.Split('-');
                foreach (string item in firstArray)
                {
                    switch (count)
                    {
                        case 1:
                            tooltipText += "<p><strong>Fiscal Year:</strong> " + cboFY.Text + "</p>";
                            break;
                        case 2:
                            // Matching uses substring Contains, not equality, so "1" also matches
                            // numbers such as "10" or "21". GenerateDimensionHtml then shows only
                            // the first match in list order.
                            didacts = LstDimension2.Where(s => s.Number.Contains(item)).ToList();
                            tooltipText += GenerateDimensionHtml(didacts);
                            break;
                        case 3:
                            didacts = LstDimension3.Where(s => s.Number.Contains(item)).ToList();
                            tooltipText += GenerateDimensionHtml(didacts);
                            break;
                        case 4:
                            didacts = LstDimension4.Where(s => s.Number.Contains(item)).ToList();
                            tooltipText += GenerateDimensionHtml(didacts);
                            break;
                        case 5:
                            didacts = LstDimension5.Where(s => s.Number.Contains(item)).ToList();
                            tooltipText += GenerateDimensionHtml(didacts);
                            break;
                        case 6:
                            didacts = LstDimension6.Where(s => s.Number.Contains(item)).ToList();
                            tooltipText += GenerateDimensionHtml(didacts);
                            break;
                        case 7:
                            didacts = LstDimension7.Where(s => s.Number.Contains(item)).ToList();
                            tooltipText += GenerateDimensionHtml(didacts);
                            break;
                        case 8:
                            didacts = LstDimension8.Where(s => s.Number.Contains(item)).ToList();
                            tooltipText += GenerateDimensionHtml(didacts);
                            break;
                        case 9:
                            didacts = LstDimension9.Where(s => s.Number.Contains(item)).ToList();
                            tooltipText += GenerateDimensionHtml(didacts);
                            break;

                    }

                    count = count + 1;

                }
            }
            catch (Exception ex)
            {
                // Any exception throws away every line built so far and replaces it with this
                // single paragraph.
                tooltipText = "<p style='color:red;'>Error generating tooltip description.</p>";
            }

            // Closes the div opened when tooltipText was first assigned.
            tooltipText += "</div>";

            return tooltipText;
        }

        // Helper method to generate HTML for each dimension
        private string GenerateDimensionHtml(List<DimensionModel> didacts)
        {
            // A null list and an empty list give the same gray placeholder, so a segment without a
            // match still adds one line.
            if (didacts == null || didacts.Count == 0)
            {
                return "<p style='color:gray;'>No data available</p>";
            }

            // The null check catches a list whose first element is itself null.
            var didact = didacts.FirstOrDefault();
            if (didact == null)
            {
                return "<p style='color:gray;'>No data available</p>";
            }

            // Only the first dimension is shown: friendly name and type in bold brackets, then the
            // description.
            return $@"<p><strong>[{didact.FriendlyDimmensionName}-{didact.Type}]</strong> {didact.Description}</p>";
        }


        /// <summary>
        /// Clears any popup, ignores clicks outside rows and left clicks, and moves the current row
        /// to the clicked row. It then builds the W-4 quick view and shows it only for a right
        /// click.
        /// </summary>
        private void flxList_MouseClick(object sender, MouseEventArgs e)
        {
            // Runs before the early returns, so any click on the grid, even a left one, hides a
            // popup shown earlier.
            c1SuperTooltip1.RemoveAll();
            //Get the row that was clicked
            C1.Win.C1FlexGrid.HitTestInfo hit = flxList.HitTest(e.X, e.Y);
            if (hit.Row < 0)
                return;

            // Left clicks stop here. The right-button test further down filters again, so a middle
            // click still moves the row and runs the query but shows nothing.
            if (e.Button == MouseButtons.Left)
                return;

            if (flxList.Row != hit.Row)
            {
                flxList.Row = hit.Row;
            }


            if (flxList.Row < 0)
                return;


            string tooltipText = "";
            // The query runs before the button is checked, once for every non-left click on a row.
            tooltipText = AddToolTipW4(SelectedEmployee.EmployeeKey);
            //Show the context menu if the user right-clicked
            if (e.Button == MouseButtons.Right)
            {
                // The popup is shifted 8 pixels right of the pointer.
                c1SuperTooltip1.Show(tooltipText, flxList, new Point(e.X + 8, e.Y));
            }
        }

        /// <summary>
        /// Builds the quick view for one employee in the cboFY fiscal year. A non-numeric year
        /// makes int.Parse throw, and the catch returns a red error line instead.
        /// </summary>
        private string AddToolTipW4(int EmployeeKey)
        {
            string w4Description = "";
            try
            {
                int fiscalYear = int.Parse(cboFY.Text);

                // SQL does the formatting. Flags become Yes or No, and marital codes H and J
                // become S and M. New-form W-4 fields show NA when their use flag and Step1 are
                // both zero. Total State Credit takes the oktr_cramt amount for the highest
                // bracket whose years do not exceed the employee's, or 0, times the day fraction,
                // rounded to two places. Example: brackets at 0 and 5 years, an employee with 7
                // years, an amount of 100 and a fraction of 0.5 give 50.00. Inner joins and the
                // inactive filter return no row for employees missing from any table.
                var sql = $@"
                   SELECT  
                            CASE WHEN EMBY_rtmt_code='' THEN 'None' ELSE EMBY_rtmt_code END AS 'Retirement Type',
                            CASE WHEN Empv_Substitute=1 THEN 'Yes' ELSE 'No' END AS 'Substitute Flag',
                            CASE WHEN EMPV_Cert_yn=0 THEN 'No' ELSE 'Yes' END AS 'Certification Status',
                            EMBY_yrs_in_service AS 'Total Years of Service',
                            EMBY_cont_months AS 'Months in Current Contract',
                            CASE WHEN EMBY_frac_day='1.0000' THEN '1' ELSE SUBSTRING(CONVERT(VARCHAR, EMBY_frac_day), 1, 5) END AS 'Fraction of Day Worked',
                            CASE 
                                WHEN EMBY_rtmt_code !='' 
                                THEN CAST(ROUND(ISNULL((SELECT TOP 1 trcr_amount 
                                                        FROM oktr_cramt 
                                                        WHERE trcr_fisyr=EMBY_fis_year 
                                                        AND TRCR_yrs_in_service<=EMBY_yrs_in_service 
                                                        ORDER BY TRCR_yrs_in_service DESC), 0) * EMBY_frac_day, 2) AS DECIMAL(9, 2))
                                ELSE 0 
                            END AS 'Total State Credit',
                            CASE 
                                WHEN EMPV_martl_stat='H' THEN 'S' 
                                WHEN EMPV_martl_stat='J' THEN 'M' 
                                ELSE empv_martl_stat 
                            END AS 'W-4 Marital Status 2019',
                            EMPV_num_deps AS 'W-4 Dependent Count 2019',
                            CASE 
                                WHEN Empv_Use_Fed_W4<>0 OR Empv_Fed_W4_Step1<>0 THEN 'New' 
                                ELSE 'Old' 
                            END AS 'Federal W-4 Type',
                            CASE 
                                WHEN Empv_Use_Fed_W4 IN (1, 5, 6, 9) AND Empv_Fed_W4_Step1<>0 THEN 'Yes'  
                                WHEN Empv_Use_Fed_W4<>0 OR Empv_Fed_W4_Step1<>0 THEN 'No' 
                                ELSE 'NA' 
                            END AS 'Federal W-4 Step 2C Indicator',
                            CASE 
                                WHEN Empv_Use_Fed_W4 IN (2, 5, 7, 9) AND Empv_Fed_W4_Step1<>0 THEN CONVERT(VARCHAR, Empv_Fed_W4_Dependent) 
                                WHEN Empv_Use_Fed_W4<>0 OR Empv_Fed_W4_Step1<>0 THEN '0' 
                                ELSE 'NA' 
                            END AS 'Federal W-4 Step 3 Total Dependents',
                            CASE 
                                WHEN Empv_Use_Fed_W4 IN (3, 6, 7, 9) AND Empv_Fed_W4_Step1<>0 THEN CONVERT(VARCHAR, Empv_Fed_W4_Amount-Empv_Fed_W4_Deduct) 
                                WHEN Empv_Use_Fed_W4<>0 OR Empv_Fed_W4_Step1<>0 THEN '0' 
                                ELSE 'NA' 
                            END AS 'Federal W-4 Step 4 Additional Withholding',
                            CASE 
                                WHEN Empv_Use_Okla_W4<>0 THEN 'New' 
                                ELSE 'Old' 
                            END AS 'Oklahoma W-4 Type',
                            CASE 
                                WHEN Empv_Use_Okla_W4<>0 THEN CASE WHEN Empv_Okla_Martl_Stat='H' THEN 'S' 
                                                                   WHEN Empv_Okla_Martl_Stat='J' THEN 'M' 
                                                                   ELSE Empv_Okla_Martl_Stat 
                                                              END 
                                ELSE 'NA' 
                            END AS 'Oklahoma W-4 Marital Status',
                            CASE 
                                WHEN Empv_Use_Okla_W4<>0 THEN CONVERT(VARCHAR, Empv_Okla_Num_Deps)
                                ELSE 'NA' 
                            END AS 'Oklahoma W-4 Dependents',
                            CASE WHEN empv_NO_FedTax=1 THEN 'Yes' ELSE 'No' END AS 'Federal Tax Exemption Status',
                            CASE WHEN empv_NO_StateTax=1 THEN 'Yes' ELSE 'No' END AS 'State Tax Exemption Status',
                            e.empl_autoinc_key AS 'Employee Key'
                        FROM Empl_Recs e
                        JOIN EMPL_PRIVATE ON empl_private.EMPL_autoinc_key = e.EMPL_autoinc_key
                        JOIN Race_Codes ON e.race_code = race_codes.race_code
                        JOIN EMPL_By_Year ON e.EMPL_Autoinc_Key = EMPL_by_Year.EMPL_Autoinc_Key
                    WHERE 
                        e.empl_inactive = 0 
                        AND EMBY_fis_year = {fiscalYear}
		                and e.EMPL_autoinc_key = {EmployeeKey}";

                // FormatEmployeeInfoToHtml reads Rows[0], so an empty result throws and ends up as
                // the error line from the catch.
                w4Description = FormatEmployeeInfoToHtml(DataAccess.GetDataTable(sql, null, 600));

            }
            catch (Exception ex)
            {
                w4Description = "<p style='color:red;'>Error generating tooltip description.</p>";
            }
            // Appended on both the success path and the error path.
            w4Description += "</div>";
            return w4Description;
        }

        /// <summary>
        /// Lays the data out vertically: one table row per DataTable column, labelled with the
        /// column name and filled from the first data row. Any further rows are ignored, and at
        /// least one row is required.
        /// </summary>
        public string FormatEmployeeInfoToHtml(DataTable employeeTable)
        {
            string htmlBody = $@"
            <html>
                <body>
                    <h3 style='margin-bottom: 10px;'>Employee Information(Quick View)</h3>
                    <table border='1' cellpadding='3' cellspacing='0' style='border-collapse: collapse; width: 100%; font-size: 0.9em;'>";

            foreach (DataColumn column in employeeTable.Columns)
            {
                htmlBody += $"<tr><td style='padding: 3px;'>{column.ColumnName}</td><td style='padding: 3px;'>{employeeTable.Rows[0][column.ColumnName]}</td></tr>";
            }

            htmlBody += @"
                    </table>
                </body>
            </html>";

            return htmlBody;
        }


        /// <summary>
        /// For a bound data row, shows only the detail-edit command that applies, then opens
        /// c1ctxEmps beside the pointer. Header and out-of-grid clicks and left clicks do nothing
        /// beyond clearing popups.
        /// </summary>
        private void flxEmployee_MouseClick(object sender, MouseEventArgs e)
        {
            //Get the row that was clicked
            C1.Win.C1FlexGrid.HitTestInfo hit = flxEmployee.HitTest(e.X, e.Y);

            c1SuperTooltip1.RemoveAll();

            // Row 0 is the header and negative rows lie outside the data, so both return at once.
            if (hit.Row <= 0)
                return;

            if (e.Button == MouseButtons.Left)
                return;

            if (hit.Row == 0)
            {
                flxEmployee.Row = 1;
            }
            else if (flxEmployee.Row != hit.Row)
            {
                flxEmployee.Row = hit.Row;
            }

            if (flxEmployee.Row < 1)
                return;
            try
                {
                    // The command choice follows the grid selection's top row, not hit.Row
                    // directly.
                    int selRow = flxEmployee.Selection.TopRow;
                    C1.Win.C1FlexGrid.Row r;
                    if (selRow >= 1)
                    {
                        r = flxEmployee.Rows[selRow];
                        // A row with no bound data item returns here, before the context menu
                        // opens.
                        if (r.DataSource == null)
                            return;

                        // A row already marked for detail edit offers only Copy. An unmarked row
                        // offers Paste only while DetailEditRecords holds a copy, so at most one
                        // of the two commands is visible.
                        if (r["DetailEditHighlight"].ToString() == "1")
                        {
                            c1cmdCopyDetailEdit.Visible = true;
                            c1cmdPasteDetailEdit.Visible = false;
                        }
                        else
                        {
                            c1cmdCopyDetailEdit.Visible = false;
                            if (DetailEditRecords != null)
                                c1cmdPasteDetailEdit.Visible = true;
                            else
                                c1cmdPasteDetailEdit.Visible = false;
                        }

                    }

                }
                catch (Exception ex)
                {
                    // Errors are only logged; the menu below still opens.
                    Logger.Here().Error(ex.Message);
                }

                //Show the context menu if the user right-clicked
                if (e.Button == MouseButtons.Right)
            {
                c1ctxEmps.ShowContextMenu(flxEmployee, new Point(e.X + 8, e.Y));

            }
        }

        /// <summary>
        /// Loads the detail-edit records for the selected row's PayrollAuthKey into
        /// DetailEditRecords, replacing any earlier copy. The data stays on the form until a paste
        /// uses it. A failed parse or load is logged, and no message box appears.
        /// </summary>
        private void c1cmdCopyDetailEdit_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            try
            {
                int selRow = flxEmployee.Selection.TopRow;
                C1.Win.C1FlexGrid.Row r;
                if (selRow >= 1)
                    {
                        r = flxEmployee.Rows[selRow];
                        if (r.DataSource == null)
                            return;

                        // A PayrollBLL is created for this single call and disposed by the using
                        // block.
                        using (PayrollBLL payBLL = new PayrollBLL(Logger, DataAccess))
                        {
                            DetailEditRecords = payBLL.GetPayrollDetailEdit(int.Parse(r["PayrollAuthKey"].ToString()));
                        }
                        // Show confirmation
                        MessageBox.Show("Data copied successfully.", "Copy Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }

        }

        /// <summary>
        /// After a Yes confirmation, writes the copied records to the selected row's PayrollAuthKey
        /// for SelectedEmployee, marks the row and recolours btnDetailEdit. DetailEditRecords is
        /// then cleared, so each copy can be pasted only once.
        /// </summary>
        private void c1cmdPasteDetailEdit_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            try
            {
                int selRow = flxEmployee.Selection.TopRow;
                C1.Win.C1FlexGrid.Row r;
                if (selRow >= 1)
                {
                    r = flxEmployee.Rows[selRow];
                    if (r.DataSource == null)
                        return;

                    // With nothing copied, Paste returns without a message.
                    if (DetailEditRecords == null)
                    {
                        return;
                    }
                    if (MessageBox.Show("Are you sure you want to paste the data?", "Confirm Paste",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {

                        using (PayrollBLL payBLL = new PayrollBLL(Logger, DataAccess))
                        {
                            // UpdateDetailEdit gets the copied records, the target row's key,
                            // SelectedEmployee and four zero arguments.
                            payBLL.UpdateDetailEdit(DetailEditRecords, int.Parse(r["PayrollAuthKey"].ToString()), SelectedEmployee, 0, 0, 0, 0 );
                            
                        }

                        // Apply saved data to the user interface fields
                        r["DetailEditHighlight"] = 1;
                        // The row was just set to 1, so the test passes and the button turns
                        // yellow. The alternative would take btnPrintPO's back colour.
                        btnDetailEdit.BackColor = r["DetailEditHighlight"].ToString() == "1" ? Color.Yellow : btnPrintPO.BackColor;
                        // In the dark theme the text turns black on the yellow button; otherwise
                        // it takes txtEncNum's fore colour.
                        btnDetailEdit.ForeColor = (GlobalVars.ThemeDarkLight == "Dark" && r["DetailEditHighlight"].ToString() == "1") ? Color.Black : txtEncNum.ForeColor;


                        MessageBox.Show("Data applied successfully.", "Paste Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // Once this is cleared, the next right-click on an unmarked row hides
                        // Paste until another Copy runs.
                        DetailEditRecords = null;
                    }

                }

            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }

        }

        /// <summary>
        /// Frees the designer's components container only when disposing is true, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
