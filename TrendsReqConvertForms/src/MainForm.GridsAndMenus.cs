/*
 * Loads and manages the list of requisitions awaiting conversion, formats the detail grid and
 * handles the View and File menu commands of the main form. FillRequisitions picks a
 * reviewer-based or general query. FillRequisitionsByAll builds SQL from the form's fiscal year,
 * fund, approver and system id, binds the result to GridRequests and selects the first data row.
 * That selection raises RowColChange, which calls SetRequisition. BeforeEdit lets only unlocked
 * rows be checked in the check column, and AfterEdit turns those checks into vendor filtering and
 * a SetNextNumber call.
 */
using C1.Win.C1FlexGrid;
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Enums;
using CYBELIO.Trends.Data.Models.LookupModels;
using Serilog;
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace TrendsReqConvert.Forms
{
    public partial class MainForm : Form
    {
        #region Methods

        /// <summary>
        /// Runs after a check box changes. Row 0 is the header, so a header check acts as
        /// select-all or clear-all. Then the last checked data row decides the vendor filter and
        /// the value passed to SetNextNumber.
        /// </summary>
        private void GridRequests_AfterEdit(object sender, RowColEventArgs e)
        {
            int selectedRow = 0;
            int vendor_id = 0;

            try
            {
                // Checking the header marks only the rows currently visible, so rows hidden by the
                // vendor filter stay unchecked.
                if (GridRequests.GetCellCheck(0, e.Col) == CheckEnum.Checked && e.Row == 0)
                {
                    for (int row = 0; row < GridRequests.Rows.Count; row++)
                    {
                        if (GridRequests.Rows[row].Visible == true)
                        {
                            GridRequests.SetCellCheck(row, 0, CheckEnum.Checked);
                        }
                    }
                }

                // Clearing the header unchecks every row, hidden ones included.
                if (GridRequests.GetCellCheck(0, e.Col) == CheckEnum.Unchecked && e.Row == 0)
                {
                    for (int row = 0; row < GridRequests.Rows.Count; row++)
                    {
                        GridRequests.SetCellCheck(row, 0, CheckEnum.Unchecked);
                    }
                }

                // Scans every data row and keeps the last checked one. For example, if rows 3 and
                // 5 are checked, selectedRow ends as 5 and vendor_id is row 5's vendor.
                for (int row = 1; row < GridRequests.Rows.Count; row++)
                {
                    if (GridRequests.GetCellCheck(row, 0) == CheckEnum.Checked)
                    {
                        vendor_id = Convert.ToInt32(GridRequests[row, "VEND_id_num"]);
                        selectedRow = row;
                    }
                }

                // When combining by vendor, only rows sharing the chosen vendor stay visible, so
                // further checks can only add requisitions for that vendor.
                if (chkCombineVendor.Checked && selectedRow > 0)
                {
                    for (int row = 1; row < GridRequests.Rows.Count; row++)
                    {
                        if (Convert.ToInt32(GridRequests[row, "VEND_id_num"]) == vendor_id)
                        {
                            GridRequests.Rows[row].Visible = true;
                        }
                        else
                        {
                            GridRequests.Rows[row].Visible = false;
                        }
                    }
                }

                // With nothing checked, the vendor filter is lifted and all data rows are shown
                // again.
                if (selectedRow == 0)
                {
                    for (int row = 1; row < GridRequests.Rows.Count; row++)
                    {
                        GridRequests.Rows[row].Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only written to the console. SetNextNumber below still runs with
                // whatever selectedRow was reached.
                Console.WriteLine(ex.Message);
            }

            SetNextNumber(selectedRow);
        }

        /// <summary>
        /// Cancels edits in every column except the check column. The header row returns early, so
        /// its check box stays usable.
        /// </summary>
        private void GridRequests_BeforeEdit(object sender, RowColEventArgs e)
        {
            if (e.Col != 0)
            {
                e.Cancel = true;
            }

            if (e.Row < 1)
            {
                return;
            }

            // Moving the cursor to the edited row makes the detail area follow the row being
            // checked.
            GridRequests.Row = e.Row;
            int requisitionId = Convert.ToInt32(GridRequests[e.Row, "APRQ_autoinc_key"]);

            // A locked requisition cannot be checked, so it cannot join the selection that
            // AfterEdit uses.
            if (IsRequisitionLocked(requisitionId))
            {
                e.Cancel = true;
            }
        }

        #region GridRequests

        /// <summary>
        /// Loads the requisition under the grid cursor. It ignores the header row and the "no row"
        /// state, where Row is -1.
        /// </summary>
        private void GridRequests_RowColChange(object sender, EventArgs e)
        {
            if (GridRequests.Row < 1)
            {
                return;
            }

            int row = GridRequests.Row;
            int tempRequisitionId = (int)GridRequests[row, "APRQ_autoinc_key"];

            // A key that is not positive leaves the previous RequisitionId in place, and
            // SetRequisition is still called with that previous id.
            if (tempRequisitionId > 0)
            {
                RequisitionId = tempRequisitionId;
            }

            SetRequisition(RequisitionId);
        }

        #endregion GridRequests

        /// <summary>
        /// Hides every detail column, then shows seven named ones and gives their headers centred
        /// or wrapping styles. Value columns get their alignment and number formats, and row
        /// heights are refitted last.
        /// </summary>
        private void FormatDetailGrid()
        {
            CellStyle styleFixed = GridDetail.Styles.Fixed;
            CellStyle styleCenter = GridDetail.Styles.Add("Center");
            styleCenter.TextAlign = TextAlignEnum.CenterCenter;
            CellStyle styleLeft = GridDetail.Styles.Add("Left");
            styleLeft.TextAlign = TextAlignEnum.LeftCenter;
            GridDetail.Styles.Normal.WordWrap = true;
            CellStyle styleBasic = GridDetail.Styles.Add("Basic");
            styleBasic.TextAlign = TextAlignEnum.CenterCenter;
            styleBasic.WordWrap = true;
            CellStyle styleWrap = GridDetail.Styles.Add("Wrap");
            styleWrap.WordWrap = true;

            for (int col = 0; col < GridDetail.Cols.Count; col++)
            {
                GridDetail.Cols[col].Visible = false;
            }
            GridDetail.Cols["Qty"].Visible = true;
            GridDetail.Cols["Cost"].Visible = true;
            GridDetail.Cols["Amount"].Visible = true;
            GridDetail.Cols["Remarks"].Visible = true;
            GridDetail.Cols["Classification"].Visible = true;
            GridDetail.Cols["Monthly"].Visible = true;
            GridDetail.Cols["Inv"].Visible = true;
            // Autosizing is done by column position, so reordering the bound columns changes which
            // columns are fitted.
            GridDetail.AutoSizeCol(1);
            GridDetail.AutoSizeCol(2);
            GridDetail.AutoSizeCol(3);
            GridDetail.AutoSizeCol(5);
            GridDetail.AutoSizeCol(6);
            GridDetail.AutoSizeCol(7);
            // The star width lets Remarks take whatever width the other columns leave.
            GridDetail.Cols["Remarks"].StarWidth = "*";
            GridDetail.SetCellStyle(0, "Qty", styleBasic);
            GridDetail.SetCellStyle(0, "Cost", styleBasic);
            GridDetail.SetCellStyle(0, "Amount", styleBasic);
            GridDetail.SetCellStyle(0, "Classification", styleBasic);
            GridDetail.SetCellStyle(0, "Remarks", styleWrap);
            GridDetail.SetCellStyle(0, "Monthly", styleWrap);
            GridDetail.SetCellStyle(0, "Inv", styleBasic);

            GridDetail.Cols["Qty"].TextAlign = TextAlignEnum.CenterCenter;
            GridDetail.Cols["Cost"].TextAlign = TextAlignEnum.RightCenter;
            GridDetail.Cols["Amount"].TextAlign = TextAlignEnum.RightCenter;
            GridDetail.Cols["Classification"].TextAlign = TextAlignEnum.CenterCenter;
            GridDetail.Cols["Remarks"].TextAlign = TextAlignEnum.LeftTop;
            GridDetail.Cols["Inv"].TextAlign = TextAlignEnum.CenterCenter;

            // "n" shows grouped numbers, "###0.00" shows two decimals without grouping, and "c"
            // uses the current culture's currency format.
            GridDetail.Cols["Qty"].Format = "n";
            GridDetail.Cols["Cost"].Format = "###0.00";
            GridDetail.Cols["Amount"].Format = "c";
            GridDetail.EndUpdate();
            // Row heights are measured only after EndUpdate, so wrapped Remarks and header text
            // get enough height.
            GridDetail.AutoSizeRows(0, 0, GridDetail.Rows.Count - 1, GridDetail.Cols.Count - 1, 0, AutoSizeFlags.None);
        }

        private void mnuFileClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the approver display form without blocking. The wait cursor covers only its
        /// construction, and any error goes to the console.
        /// </summary>
        private void mnuViewApproverRequisitions_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                TrendsReqReviewer.Forms.FrmDisplay frmApprovers = new TrendsReqReviewer.Forms.FrmDisplay(BusinessLogic);
                frmApprovers.Show();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void mnuViewByRequisitionStatus_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                FrmRequisitionStatus frmStatus = new FrmRequisitionStatus(BusinessLogic);
                frmStatus.Show();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Prints the assigned accounts for the current fiscal year. The using block disposes the
        /// report helper once printing returns.
        /// </summary>
        private void mnuViewPrintAssignedAccounts_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Moves focus to the fiscal year combo before printing starts.
                cboFisyr.Focus();
                using (ConverterDocs reports = new ConverterDocs(BusinessLogic, SystemInfoProp))
                {
                    reports.PrintAssignedAccounts(this.FiscalYear, false);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void mnuViewSendTestEmail_Click(object sender, EventArgs e)
        {
            // When email is disabled, the test email form is not opened at all.
            if (AllowEmail == false)
            {
                MessageBox.Show("The Email System Is Currently Disabled !", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                TrendsUserSetup.Forms.FrmEmail test_email = new TrendsUserSetup.Forms.FrmEmail(BusinessLogic, PassId);
                test_email.Show();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void mnuViewSubmittersBudget_Click(object sender, EventArgs e)
        {
            try
            {
                // A SubmitterId of 0 means no submitter has been picked. This return still passes
                // through finally, which resets the cursor.
                if (SubmitterId == 0)
                {
                    MessageBox.Show("No submitter selected, please try again.", "Requisitions Convert");
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                // Passes the submitter's group, account scope, fiscal year and current fund, so
                // the budget form opens for the same context as the main form.
                AdjustBudgetForm accounts = new AdjustBudgetForm(BusinessLogic, PassId, SubmitterId, SubmitterGroupId, SubmitterHasAllAccounts, FiscalYear, Fund);
                accounts.Show(); 
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Fills the fund combo for the current fiscal year and preselects fund "11", or else the
        /// first fund.
        /// </summary>
        private void FillFundCombo()
        {
            int idx = 0;
            // The change handler is detached while the data source is replaced and the selection
            // cleared, so these steps do not raise it.
            this.cboFund.SelectedIndexChanged -= cboFund_SelectedIndexChanged;

            using (GeneralLookupsBLL gLup = new GeneralLookupsBLL(Logger, this.DataAccess))
            {
                cboFund.DataSource = gLup.GetFundList(DimensionType.None, Convert.ToInt32(this.FiscalYear));
                cboFund.DisplayMember = "ToString";
                cboFund.ValueMember = "Acid_Id_Number";
            }
            cboFund.SelectedIndex = -1;
            // The handler is attached again before the default fund is chosen, so that choice does
            // raise it.
            this.cboFund.SelectedIndexChanged += cboFund_SelectedIndexChanged;
            // Every item is cast to FundListModel, so GetFundList must return items of that type.
            foreach (FundListModel fund in cboFund.Items)
            {
                if (fund.ACID_id_number == "11")
                {
                    // Fund is set before SelectedIndex, so the handler raised by the selection
                    // already sees the new fund.
                    Fund = fund.ACID_id_number;
                    cboFund.SelectedIndex = idx;
                    return;
                }
                idx++;
            }

            // If fund "11" is not found, the first fund is taken. An empty list leaves nothing
            // selected.
            if (cboFund.SelectedIndex < 0 && cboFund.Items.Count > 0)
            {
                cboFund.SelectedIndex = 0;
            }
        }

        private void FillPOTypes()
        {
            using (PurchaseOrdersBLL poLup = new PurchaseOrdersBLL(Logger, this.DataAccess))
            {
                cboPOTypes.DataSource = poLup.GetPurchaseOrderTypes();
                cboPOTypes.DisplayMember = "Name";
                cboPOTypes.ValueMember = "Id";
            }
        }

        /// <summary>
        /// In reviewer mode, the Reviewed filter is cleared and disabled because only the reviewer
        /// query is used.
        /// </summary>
        private void FillRequisitions()
        {
            if (chkSelectReviewer.Checked)
            {
                chkReviewed.Checked = false;
                chkReviewed.Enabled = false;
                FillRequisitionsByReviewer(ReviewerId);
            }
            else
            {
                // In the general mode, the reviewer selector is filled again along with the list.
                FillRequisitionsByAll();
                FillSelReviewers();
            }
            // A fresh load has no checked rows, so the next number is reset as if nothing were
            // selected.
            SetNextNumber(0);
        }

        /// <summary>
        /// Turns text into an integer literal for SQL, or the word NULL when it does not parse. For
        /// example, " 11" gives "11", while "11a", empty or null give "NULL". A NULL compared with
        /// "=" matches no rows, so a bad fund or system id yields an empty list.
        /// </summary>
        private static string SqlInteger(string value)
        {
            int number;
            return int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out number)
                ? number.ToString(CultureInfo.InvariantCulture)
                : "NULL";
        }

        /// <summary>
        /// Builds one of three queries, runs it and binds the rows to GridRequests with a leading 0
        /// column for the check boxes.
        /// </summary>
        private void FillRequisitionsByAll()
        {
            string SQL = "";
            // Fund and system id go through SqlInteger before being placed into the SQL text.
            string fund = SqlInteger(this.Fund);
            string systemId = SqlInteger(this.SystemId);
            if (chkReviewed.Checked)
            {
                // Reviewed mode unions two sets. One is open requisitions that have a
                // reviewer-level approval, no unreviewed reviewer row and a row for this approver
                // with RQAP_approved below 2. The other is open requisitions with no reviewer row
                // at all that still have a row for this approver. Fiscal year and fund fill
                // several placeholders because each part filters on its own.
                SQL = String.Format(@"WITH Approval AS (
                    SELECT r.APRQ_autoinc_key, r.APRQ_reqnum, r.APRQ_date, VEND_id_num
                    FROM REQ_INFO r, REQ_APRV a, APRV_NAMES n
                    WHERE r.APRQ_autoinc_key = a.APRQ_autoinc_key
                    AND a.APRV_autoinc_key = n.APRV_autoinc_key
                    AND r.APRQ_status <> 'C'
                    AND n.APRV_level = 'R'
                    AND RQAP_approved <> 0
                    AND APRQ_fisyr = {0}
                    AND APRQ_fund = {1}
                    AND a.APRV_autoinc_key <> {2}
                    AND r.APRQ_autoinc_key NOT IN
                    (
                        -- List of reviewer assigned requisitions that are not reviewed
                        Select r.APRQ_autoinc_key From REQ_APRV v, APRV_NAMES n, REQ_INFO r
                        Where v.APRV_autoinc_key = n.APRV_autoinc_key
                        And v.APRQ_autoinc_key = r.APRQ_autoinc_key
                        And n.APRV_level = 'R'
                        And r.APRQ_fisyr = {3}
                        And r.APRQ_fund = {4}
                        And v.RQAP_approved <> 1
                        And r.APRQ_status <> 'C'
                    )
                ),
                NoReviewer AS (
                    SELECT APRQ_autoinc_key, APRQ_reqnum, APRQ_date, VEND_id_num
                    FROM REQ_INFO
                    WHERE APRQ_status <> 'C'
                    AND APRQ_fisyr = {5}
                    AND APRQ_fund = {6}
                    AND APRQ_autoinc_key NOT IN (
                    SELECT APRQ_autoinc_key FROM REQ_APRV r, APRV_NAMES n
                    WHERE r.APRV_autoinc_key = n.APRV_autoinc_key
                    AND n.APRV_level = 'R'
                    )
                )
                SELECT 0, a.APRQ_autoinc_key, CAST(APRQ_reqnum AS Int) AS APRQ_reqnum, APRQ_date, VEND_id_num
                FROM REQ_APRV v, Approval a
                WHERE v.APRQ_autoinc_key = a.APRQ_autoinc_key
                AND v.APRV_autoinc_key = {7}
                And v.RQAP_approved < 2
                GROUP BY a.APRQ_autoinc_key, APRQ_reqnum, APRQ_date, vend_id_num
                UNION
                SELECT 0, n.APRQ_autoinc_key, CAST(APRQ_reqnum AS Int) AS APRQ_reqnum, APRQ_date, n.VEND_id_num
                FROM REQ_APRV v, NoReviewer n
                WHERE v.APRQ_autoinc_key = n.APRQ_autoinc_key
                AND v.APRV_autoinc_key = {8}
                GROUP BY n.APRQ_autoinc_key, APRQ_reqnum, APRQ_date, vend_id_num
                ORDER BY APRQ_reqnum", this.FiscalYear, fund, this.ApproverId, this.FiscalYear, fund, this.FiscalYear, fund, this.ApproverId, this.ApproverId);
            }
            else
            {
                // Default mode lists open ('O') requisitions for this system, fiscal year and
                // fund. Each one either has an approval row still at 0 for this approver or
                // appears in PURC_IMPORT for the same fiscal year.
                SQL = string.Format(@"SELECT 0, APRQ_autoinc_key, APRQ_reqnum, APRQ_date, VEND_id_num
                    FROM REQ_INFO
                    WHERE (APRQ_autoinc_key IN (
                    SELECT APRQ_autoinc_key
                    FROM REQ_APRV a, APRV_NAMES n
                    WHERE a.APRV_autoinc_key = n.APRV_autoinc_key
                    AND RQAP_approved = 0
                    AND a.APRV_autoinc_key = {0}
                    ) or APRQ_autoinc_key in (select POIM_req_autoinc_key from PURC_IMPORT where poim_fisyr = APRQ_Fisyr))
                    AND APRQ_Status = 'O'
                    AND SYSI_id_num = {1}
                    AND APRQ_Fisyr = {2}
                    AND Cast(APRQ_fund AS Int) = {3}
                    ORDER BY Convert(Integer, APRQ_Reqnum)", this.ApproverId, systemId, this.FiscalYear, fund);
            }

            // For PassId 32 this query replaces either one above. It lists requisitions with any
            // approval row still at 0, whatever the approver, and it ignores the Reviewed check
            // box.
            if (PassId == 32)
            {
                SQL = string.Format(@"SELECT 0, APRQ_autoinc_key, APRQ_reqnum, APRQ_date, VEND_id_num
                    FROM REQ_INFO
                    WHERE APRQ_autoinc_key IN (
                    SELECT APRQ_autoinc_key
                    FROM REQ_APRV a, APRV_NAMES n
                    WHERE a.APRV_autoinc_key = n.APRV_autoinc_key
                    AND RQAP_approved = 0
                    )
                    AND APRQ_Status = 'O'
                    AND SYSI_id_num = {0}
                    AND APRQ_Fisyr = {1}
                    AND Cast(APRQ_fund AS Int) = {2}
                    ORDER BY Convert(Integer, APRQ_Reqnum)", systemId, this.FiscalYear, fund);
            }

            try
            {
                DataTable reqTable = new DataTable();

                using (DataAccess dataAccess = new DataAccess(Logger))
                {
                    // The grid receives exactly the columns selected above, so the column names
                    // used below must stay in the SQL.
                    reqTable = dataAccess.GetDataTable(SQL, null, 120);
                }

                GridRequests.BeginUpdate();
                // RowColChange is detached so that rebinding and formatting do not load
                // requisitions along the way.
                GridRequests.RowColChange -= GridRequests_RowColChange;
                GridRequests.DataSource = reqTable;
                CellStyle styleFixed = GridRequests.Styles.Fixed;
                CellStyle styleNormal = GridRequests.Styles.Add("Normal");
                styleNormal.TextAlign = TextAlignEnum.CenterCenter;
                CellStyle normalStyle = GridRequests.Styles.Normal;
                CellStyle imageStyle = GridRequests.Styles.Add("Image");
                imageStyle.ImageAlign = ImageAlignEnum.CenterCenter;
                imageStyle.TextAlign = TextAlignEnum.CenterCenter;
                for (int i = 0; i < GridRequests.Cols.Count; i++)
                {
                    GridRequests.Cols[i].Visible = false;
                }
                // A bool data type makes column 0 show check boxes. Its header cell is given its
                // own check box and centred image style.
                GridRequests.Cols[0].DataType = typeof(bool);
                GridRequests.Cols[0].ImageAlign = ImageAlignEnum.CenterCenter;
                GridRequests.Cols[0].Width = 25;
                GridRequests.Cols["APRQ_reqnum"].Width = 75;
                GridRequests.Cols["APRQ_date"].Width = 50;

                GridRequests.Cols[0].Visible = true;
                GridRequests.Cols["APRQ_reqnum"].Visible = true;
                GridRequests.Cols["APRQ_date"].Visible = true;

                GridRequests.SetCellCheck(0, 0, CheckEnum.Unchecked);
                GridRequests.SetCellStyle(0, 0, GridRequests.Styles["Image"]);
                GridRequests.SetCellStyle(0, "APRQ_reqnum", GridRequests.Styles["Normal"]);
                GridRequests.SetCellStyle(0, "APRQ_date", GridRequests.Styles["Normal"]);

                // Replaces the header captions of the two visible columns without changing the
                // bound data.
                GridRequests.SetData(0, "APRQ_reqnum", "Number", false);
                GridRequests.SetData(0, "APRQ_date", "Issued", false);
                GridRequests.Cols["APRQ_reqnum"].TextAlign = TextAlignEnum.CenterCenter;
                GridRequests.Cols["APRQ_date"].TextAlign = TextAlignEnum.CenterCenter;
                GridRequests.Cols["APRQ_date"].Format = "MM-dd-yyyy";
                GridRequests.EndUpdate();
                // The cursor is cleared before the handler is attached again, so the first
                // requisition loads only through the deliberate selection below.
                GridRequests.Row = -1;
                GridRequests.RowColChange += GridRequests_RowColChange;
                // A count of 1 means only the header row is present. The form is reset, its
                // buttons are disabled and the no-data notice is shown.
                if (GridRequests.Rows.Count == 1)
                {
                    this.Initialize();
                    this.SetButtonControls(false);
                    txtNoneAvailable.Visible = true;
                }
                if (GridRequests.Rows.Count > 1)
                {
                    this.SetButtonControls(true);
                    txtNoneAvailable.Visible = false;
                    // Selecting row 1 raises RowColChange, which loads the first listed
                    // requisition.
                    GridRequests.Row = 1;
                }
                GridRequests.Focus();
            }
            catch (Exception ex)
            {
                // When loading fails, the form is reset and locked, and the grid is cut to its
                // header row before the error is shown.
                Initialize();
                LockForm();
                GridRequests.DataSource = null;
                GridRequests.Rows.Count = 1;
                Console.WriteLine(ex.Message);
                MessageBox.Show("FillRequisitionsByAll(): " + ex.Message, this.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion Methods
    }
}
