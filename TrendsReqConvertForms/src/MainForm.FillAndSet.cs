/*
 * Loads and shows the data that the requisition conversion form works with: system settings, the
 * signed-in user and their reviewer record, fiscal years, vendors, reviewers, the requisitions
 * waiting on a chosen reviewer, and the header, lines and submitter of one requisition.
 * FillSystemSettings sets FiscalYearSystem, which FillYearCombo uses to choose the starting year.
 * FillUser sets ApproverId, which the requisition and reviewer queries filter on along with
 * FiscalYear and Fund. Selection handlers are detached while a grid or combo gets a new data
 * source and are reattached afterwards, so events fire only once a list is set up. Print and PDF
 * output both drain the shared PrintList, which is emptied after every attempt.
 */
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Winforms.Classes;
using C1.Win.C1FlexGrid;
using CYBELIO.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection.Emit;
using System.Windows.Forms;
using System.Xml.Serialization;
using CellStyle = C1.Win.C1FlexGrid.CellStyle;

namespace TrendsReqConvert.Forms
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Loads the requisitions for the current FiscalYear and Fund whose status is not 'C' and
        /// binds them to GridRequests. The CTE keeps requisitions that list the current approver in
        /// REQ_APRV. The outer query then keeps only those that also list reviewerId. GROUP BY
        /// collapses the duplicate rows that the joins produce. Rows are ordered by the requisition
        /// number read as an integer, so "9" comes before "10".
        /// </summary>
        private void FillRequisitionsByReviewer(int reviewerId)
        {
            string sqlstr = "";

            sqlstr = String.Format(
                "WITH Approval AS (" +
                "SELECT r.APRQ_autoinc_key, r.APRQ_reqnum, r.APRQ_date, VEND_id_num " +
                    "FROM REQ_INFO r, REQ_APRV a, APRV_NAMES n " +
                    "WHERE r.APRQ_autoinc_key = a.APRQ_autoinc_key " +
                    "AND a.APRV_autoinc_key = n.APRV_autoinc_key " +
                    "AND APRQ_fisyr = {0} " +
                    "AND APRQ_fund = {1} " +
                    "AND r.APRQ_status <> 'C' " +
                    "AND a.APRV_autoinc_key = {2} " +
                ") " +
                "SELECT r.APRQ_autoinc_key, r.APRQ_reqnum, r.APRQ_date, r.VEND_id_num " +
                "FROM REQ_INFO r, REQ_APRV v, Approval a " +
                "WHERE r.APRQ_autoinc_key = v.APRQ_autoinc_key " +
                "AND a.APRQ_autoinc_key = r.APRQ_autoinc_key " +
                "AND v.APRV_autoinc_key = {3} " +
                "GROUP BY r.APRQ_autoinc_key, r.APRQ_reqnum, r.APRQ_date, r.VEND_id_num " +
                "ORDER BY Convert(Integer, r.APRQ_reqnum)",
                FiscalYear, Fund, ApproverId, reviewerId);

            // For PassId 32 with the Reviewed box unchecked, the CTE drops the approver filter.
            // Every open requisition for the year and fund that lists reviewerId then qualifies,
            // whatever its approver.
            if ((PassId == 32) && (!chkReviewed.Checked))
            {
                sqlstr= String.Format(
                "WITH Approval AS (" +
                "SELECT r.APRQ_autoinc_key, r.APRQ_reqnum, r.APRQ_date, VEND_id_num " +
                    "FROM REQ_INFO r, REQ_APRV a, APRV_NAMES n " +
                    "WHERE r.APRQ_autoinc_key = a.APRQ_autoinc_key " +
                    "AND a.APRV_autoinc_key = n.APRV_autoinc_key " +
                    "AND APRQ_fisyr = {0} " +
                    "AND APRQ_fund = {1} " +
                    "AND r.APRQ_status <> 'C' " +
                ") " +
                "SELECT r.APRQ_autoinc_key, r.APRQ_reqnum, r.APRQ_date, r.VEND_id_num " +
                "FROM REQ_INFO r, REQ_APRV v, Approval a " +
                "WHERE r.APRQ_autoinc_key = v.APRQ_autoinc_key " +
                "AND a.APRQ_autoinc_key = r.APRQ_autoinc_key " +
                "AND v.APRV_autoinc_key = {2} " +
                "GROUP BY r.APRQ_autoinc_key, r.APRQ_reqnum, r.APRQ_date, r.VEND_id_num " +
                "ORDER BY Convert(Integer, r.APRQ_reqnum)",
                FiscalYear, Fund, reviewerId);
            }

            try
            {
                DataTable dt = new DataTable();
                // The connection lives only inside the using block. The filled DataTable outlives
                // it and becomes the grid's data source.
                using (DataAccess da = new(Logger))
                {
                    dt = da.GetDataTable(sqlstr);
                }

                GridRequests.BeginUpdate();
                // The row-change handler stays off while the data source, the columns and the Row
                // = -1 reset change. This keeps it from loading details for a half-built grid.
                GridRequests.RowColChange -= GridRequests_RowColChange;
                GridRequests.DataSource = dt;
                CellStyle style = GridRequests.Styles.Fixed;
                // Adds a centred style named "Center", which is applied to the header cells of the
                // number and date columns below.
                CellStyle style1 = GridRequests.Styles.Add("Center");
                style1.TextAlign = TextAlignEnum.CenterCenter;

                // Hides every bound column, including the key and vendor id. Only the check
                // column, the number and the date are shown again below.
                for (int i = 0; i < GridRequests.Cols.Count; i++)
                {
                    GridRequests.Cols[i].Visible = false;
                }

                // Column 0 gets a bool type so the grid draws it as a centred check box.
                GridRequests.Cols[0].DataType = typeof(bool);
                GridRequests.Cols[0].ImageAlign = ImageAlignEnum.CenterCenter;
                GridRequests.Cols[0].Width = 25;
                GridRequests.Cols["APRQ_reqnum"].Width = 75;
                GridRequests.Cols["APRQ_date"].Width = 50;

                GridRequests.Cols[0].Visible = true;
                GridRequests.Cols["APRQ_reqnum"].Visible = true;
                GridRequests.Cols["APRQ_date"].Visible = true;

                // Row 0 is the fixed header row. These calls centre the two captions and replace
                // the field names with "Number" and "Issued".
                GridRequests.SetCellStyle(0, "APRQ_reqnum", GridRequests.Styles["Center"]);
                GridRequests.SetCellStyle(0, "APRQ_date", GridRequests.Styles["Center"]);
                GridRequests.SetData(0, "APRQ_reqnum", "Number");
                GridRequests.SetData(0, "APRQ_date", "Issued");

                GridRequests.Cols["APRQ_reqnum"].TextAlign = TextAlignEnum.CenterCenter;
                GridRequests.Cols["APRQ_date"].TextAlign = TextAlignEnum.CenterCenter;
                GridRequests.Cols["APRQ_date"].Format = "MM-dd-yyyy";

                GridRequests.EndUpdate();
                // Clearing the selection before the handler is reattached means the later Row = 1
                // assignment is a real change. That change fires GridRequests_RowColChange once
                // and loads the first requisition.
                GridRequests.Row = -1;
                GridRequests.RowColChange += GridRequests_RowColChange;

                // A row count of 1 means only the header row is present and no requisition
                // matched. The details are cleared, the action buttons are disabled and the
                // none-available text is shown.
                if (GridRequests.Rows.Count == 1)
                {
                    Initialize();
                    SetButtonControls(false);
                    txtNoneAvailable.Visible = true;
                }

                // With at least one data row, the buttons are enabled and the first data row is
                // selected, which runs the reattached row handler.
                if (GridRequests.Rows.Count > 1)
                {
                    SetButtonControls(true);
                    txtNoneAvailable.Visible = false;
                    GridRequests.Row = 1;
                }

                GridRequests.Focus();
            }
            catch (Exception err)
            {
                // On any failure the form is cleared and locked, and the grid is unbound down to
                // its header row before the error message is shown.
                Initialize();
                LockForm();

                GridRequests.DataSource = null;
                GridRequests.Rows.Count = 1;
                Console.WriteLine(err.Message);
                _ = MessageBox.Show("FillRequisitionsByReviewer(): " + err.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills ConvertersProp and ReviewersProp from GetReviewers. Each list uses its own
        /// short-lived RequisitionsBLL, and the two calls differ only in the true/false argument.
        /// </summary>
        private void FillReviewers()
        {
            using (RequisitionsBLL dal = new(Logger, DataAccess))
            {
                ConvertersProp = dal.GetReviewers(true);
            }

            using (RequisitionsBLL dal = new(Logger, DataAccess))
            {
                ReviewersProp = dal.GetReviewers(false);
            }
        }

        /// <summary>
        /// Fills cboReviewerSel with level 'R' approvers, shown as "Last, First MI". An approver is
        /// listed when it is attached to an open ('O') requisition for FiscalYear and Fund that
        /// also matches the approver condition. GROUP BY leaves one entry per approver key, however
        /// many requisitions it shares.
        /// </summary>
        private void FillSelReviewers()
        {
            DataTable dt = new DataTable();
            string condition;
            string sqlstr;

            // The condition is pasted as raw SQL into the {0} slot of the subquery, so it must
            // begin with " AND". By default it limits the subquery to requisitions carrying the
            // current ApproverId.
            condition = String.Format(" AND a.APRV_autoinc_key = {0}", ApproverId);

            if (PassId == 32)
            {
                // For PassId 32 the approver test becomes key > 0, so a requisition with any
                // approver link qualifies.
                condition = " AND a.APRV_autoinc_key > 0";
            }

            sqlstr =
                string.Format(
                "SELECT a.APRV_autoinc_key, (EMPL_lname + ', ' + EMPL_fname + ' ' + EMPL_mi) AS FullName " +
                "FROM APRV_NAMES a, PASSWRDS p, EMPL_RECS e, REQ_APRV v, REQ_INFO r " +
                "WHERE a.PASS_autoinc_key = p.PASS_autoinc_key " +
                "AND p.EMPL_autoinc_key = e.EMPL_autoinc_key " +
                "AND a.APRV_autoinc_key = v.APRV_autoinc_key " +
                "AND v.APRQ_autoinc_key = r.APRQ_autoinc_key " +
                "AND APRV_level IN ('R') " + 
                "AND r.APRQ_autoinc_key IN " +
                "( " +
                    "SELECT r.APRQ_autoinc_key FROM REQ_INFO r, REQ_APRV a " +
                    "WHERE r.APRQ_autoinc_key = a.APRQ_autoinc_key " +
                    "{0} " +  //condition
                    "AND APRQ_Fisyr = {1} " +  //FiscalYear
                    "AND Cast(APRQ_fund AS Int) = {2} " +  //fund
                    "AND APRQ_Status = 'O'" +
                ") " +
                "GROUP BY a.APRV_autoinc_key, EMPL_lname, EMPL_fname, EMPL_mi " +
                "ORDER BY EMPL_lname, EMPL_fname, EMPL_mi",
                condition, FiscalYear, Fund);

            using (DataAccess da = new(Logger))
            {
                dt = da.GetDataTable(sqlstr);
            }

            // Binding a new DataSource selects an item and would raise SelectedIndexChanged. The
            // handler is therefore removed first so that it does not react to the rebinding.
            cboReviewerSel.SelectedIndexChanged -= cboReviewerSel_SelectedIndexChanged;
            cboReviewerSel.DataSource = dt;
            cboReviewerSel.DisplayMember = "FullName";
            cboReviewerSel.ValueMember = "APRV_autoinc_key";

            // The handler is attached again only when the list has items. With no rows it stays
            // detached.
            if (cboReviewerSel.Items.Count > 0)
            {
                cboReviewerSel.SelectedIndex = 0;
                cboReviewerSel.SelectedIndexChanged += cboReviewerSel_SelectedIndexChanged;
            }
        }

        /// <summary>
        /// Reads AP and system settings into form state. The email check box, the test-email menu
        /// item and its spacer start off and turn on only for a settings row whose sysi_use_email
        /// is 2 or more. Each row in the loop overwrites SystemId, FiscalYearSystem and
        /// SystemInfoProp, so the last row wins. AllowShowBudget and AllowEmail are only ever set
        /// to true here. int.Parse throws if SYSI_fisyr is not numeric.
        /// </summary>
        private void FillSystemSettings()
        {
            chkEmailEnabled.Checked = false;
            chkEmailEnabled.Enabled = false;
            mnuViewSendTestEmail.Visible = false;
            mnuViewSpacer1.Visible = false;
            using (GeneralLookupsBLL bll = new(Logger, DataAccess))
            {
                // The quote prompt switch and threshold come from the AP info record and are later
                // read by PromptForQuotes.
                APInfoModel info = bll.FillAPInfo();
                QuotePromptSw = info.APIN_prompt_quotes_sw;
                QuoteThreshold = info.APIN_prompt_threshold;
                 
                foreach ( SystemInfoModel item in bll.GetSystemSettings() )
                {
                    SystemId = item.SYSI_ID_num;
                    FiscalYearSystem = int.Parse(item.SYSI_fisyr);

                    // Budget display is allowed only when the setting is exactly 2 or 3. Any other
                    // value leaves AllowShowBudget unchanged.
                    if ( 2 == item.SYSI_show_budget || 3 == item.SYSI_show_budget)
                    {
                        AllowShowBudget = true;
                    }

                    if (item.sysi_use_email >= 2)
                    {
                        AllowEmail = true;
                        chkEmailEnabled.Checked = true;
                        chkEmailEnabled.Enabled = true;

                        mnuViewSendTestEmail.Visible = true;
                        mnuViewSpacer1.Visible = true;
                    }

                    SystemInfoProp = item;
                }
            }
        }

        /// <summary>
        /// Resolves the signed-in user, PassId, into approver state. It throws ArgumentException
        /// when the user row is missing, when no reviewer record exists, or when the record's level
        /// is not 'A', so callers must handle those exceptions. The submitter-budget menu is shown
        /// when PASS_SubBudg is above 0 or when GlobalVars.UserID is 32. For PassId 32 the method
        /// stops after setting the fixed administrator values, so it never looks up a reviewer
        /// record.
        /// </summary>
        private void FillUser()
        {
            string userName = "";

            using (UsersBLL dal = new(Logger, DataAccess))
            {
                UsersModel? user = dal.FillUser(PassId);

                if (user is null)
                {
                    throw new ArgumentException( $"User code {PassId} not found in the user table." );
                }

                AllowMoveBudget = user.PASS_SubBudg;
                ApproverEmail = user.Pass_Email_Address;
                mnuViewSubmittersBudget.Visible = ((AllowMoveBudget > 0) || (GlobalVars.UserID == 32));
                userName = user.FullName;
            }

            using (RequisitionsBLL dal = new(Logger, DataAccess))
            {
                // Reviewer is an Admin
                if (PassId == 32)
                {
                    // The value -99 is never used as a key filter for this user. The queries in
                    // this file take the PassId 32 branches instead, which drop or widen the
                    // approver condition.
                    ApproverId = -99;
                    ApproverName = "Administrator";
                    lblReviewer.Text = $"Id: {ApproverId}\n{ApproverName}";

                    return;
                }

                // Reviewer is an Approver
                ReviewerModel reviewer = new ReviewerModel();
                // A nonzero backup-approver key means the user acts for another approver. The
                // reviewer record is then fetched by that key instead of by PassId.
                if (GlobalVars.PassBackupApprover == 0)
                {
                    reviewer = dal.GetReviewerSingle(PassId);
                }
                else
                {
                    reviewer = dal.GetReviewerSingleViaKey(GlobalVars.PassBackupApprover);
                }

                // Reviewer is not an approver - log and bail
                if (reviewer is null)
                {
                    throw new ArgumentException($"Current user {userName} does not have access to this module.");
                }

                // Reviewer is a requisition to cash converter
                if (reviewer.APRV_level != 'A')
                {
                    throw new ArgumentException($"Current user {userName} does not have access to this module.");
                }

                // ApproverId set here is what FillRequisitionsByReviewer and FillSelReviewers
                // filter on.
                ApproverId = reviewer.APRV_autoinc_key;
                ApproverName = reviewer.FullName;
                lblReviewer.Text = $"Id: {ApproverId}\n{reviewer.FullName}";
            }
        }

        /// <summary>
        /// Caches the vendor list from VendorsBLL in VendorProp.
        /// </summary>
        private void FillVendors()
        {
            using (VendorsBLL bll = new(Logger, DataAccess))
            {
                VendorProp = bll.FillVendors(true);
            }
        }

        /// <summary>
        /// Binds the fiscal year list to cboFisyr and selects the system year. For years 2023, 2024
        /// and 2025 with FiscalYearSystem 2024, the loop finds index 1, sets FiscalYear to 2024 and
        /// selects that item. The handler is reattached before the loop, so this selection fires
        /// cboFisyr_SelectedIndexChanged. The loop does not stop at a match, so with duplicate
        /// years the last match wins.
        /// </summary>
        private void FillYearCombo()
        {
            int i = 0;
            cboFisyr.SelectedIndexChanged -= cboFisyr_SelectedIndexChanged;
            using (GeneralLookupsBLL dal = new(Logger, DataAccess))
            {
                cboFisyr.DataSource = dal.GetYearList();
                cboFisyr.DisplayMember = "Text";
                cboFisyr.ValueMember = "ACTR_year";
            }

            // Resetting to -1 with the handler detached ensures that the selection made below
            // counts as a change.
            cboFisyr.SelectedIndex = -1;
            cboFisyr.SelectedIndexChanged += cboFisyr_SelectedIndexChanged;

            foreach (YearListModel year in cboFisyr.Items)
            {
                if ( year.ACTR_year == FiscalYearSystem )
                {
                    FiscalYear = FiscalYearSystem;
                    cboFisyr.SelectedIndex = i;
                }
                i++;
            }

            // If no year matched, the first item is selected and FiscalYear is left as it was.
            if (cboFisyr.SelectedIndex < 0)
            {
                cboFisyr.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Asks PurchaseOrdersBLL for the next purchase order number for FiscalYear and Fund. Any
        /// exception is swallowed and "0" is returned, so SetNextNumber then shows "0".
        /// </summary>
        private string GetNextEncumbranceNumber()
        {
            try
            {
                using (PurchaseOrdersBLL bll = new(Logger, DataAccess))
                {
                    return bll.GetNextPurchaseOrderNumberAP(FiscalYear, Fund);
                }
            }
            catch (Exception)
            {
                return "0";  // shouldn't happen
            }
        }

        /// <summary>
        /// Clears the requisition detail area: combos are unbound, tooltips, text boxes and remarks
        /// are cleared and hidden, GridReviewer drops to zero rows, and GridDetail keeps only its
        /// header row. GridRequests and the button states are left as they are.
        /// </summary>
        private void Initialize()
        {
            cboApprover.DataSource = null;
            cboShipping.DataSource = null;
            cboVendor.DataSource = null;

            toolTip1.SetToolTip(cboShipping, null);
            toolTip1.SetToolTip(cboVendor, null);

            lblHdrRemarks.Visible = false;
            btnComments.Visible = false;
            txtAttention.Clear();
            txtDescription.Clear();
            txtLockedBy.Visible = false;
            txtSubmitter.Clear();
            txtSubmitterBalance.Clear();
            txtComments.Clear();
            txtComments.Visible = false;   
            txtRequisitionTotal.Clear();
            txtVendAttention.Clear();

            GridReviewer.DataSource = null;
            GridReviewer.Rows.Count = 0;

            GridDetail.DataSource = null;
            GridDetail.Rows.Count = 1;
        }

        /// <summary>
        /// Reports whether a requisition is on hold. Only the first returned row is read, and the
        /// upper-cased status must equal "H". A missing row or a null status gives false. When the
        /// requisition is on hold, the original author's name is written into txtLockedBy. Making
        /// the box visible is left to the caller.
        /// </summary>
        private bool IsRequisitionLocked(int id)
        {
            IEnumerable<RequisitionModel> reqQuery;
            int origAuthor = 0;
            string reqq_status = "";

            using (RequisitionsBLL reqdal = new(Logger, DataAccess))
            {
                reqQuery = reqdal.GetRequisition(id);
            }

            foreach (RequisitionModel item in reqQuery)
            {
                reqq_status = item.APRQ_status?.ToUpper();
                origAuthor = item.APRQ_orig_user;
                break;
            }

            if ( "H" != reqq_status )
            {
                return false;
            }

            using (UsersBLL bll = new(Logger, DataAccess))
            {
                UsersModel user = bll.FillUser(origAuthor);
                if (user is not null)
                {
                    txtLockedBy.Text = $"Requisition On Hold: {user.Name}";
                }
            }

            return true;
        }

        /// <summary>
        /// Disables every action button, combo and group box and unbinds both grids. It shows the
        /// locked-by text and hides the none-available text. FillRequisitionsByReviewer calls it
        /// when loading fails.
        /// </summary>
        private void LockForm()
        {
            btnApprove.Enabled = false;
            btnClose.Enabled = false;
            btnEdit.Enabled = false;
            btnReject.Enabled = false;
            cboApprover.Enabled = false;
            cboFisyr.Enabled = false;
            cboFund.Enabled = false;
            cboShipping.Enabled = false;
            cboVendor.Enabled = false;

            GridDetail.DataSource = null;
            GridRequests.DataSource = null;

            groupDetail.Enabled = false;
            groupOptions.Enabled = false;

            txtLockedBy.Visible = true;
            txtNoneAvailable.Visible = false;

            return;
        }

        /// <summary>
        /// Returns whether converting requisition number should go on for this vendor. Only the
        /// first vendor row is read, and an unknown vendor leaves all flags at 0 and returns true.
        /// A documentation flag shows a warning, then a Yes/No question that defaults to No, and
        /// only Yes returns true. At most one warning and one question are shown per call.
        /// </summary>
        private bool OnVendorPrompt(int vendorId, string number)
        {
            int useDocSw = 0;
            int inactiveVend = 0;
            string vendName = "";
            string remarks = "";

            using (VendorsBLL bll = new(Logger, DataAccess))
            {
                IEnumerable<VendorModel> vendorQuery = bll.FillVendorSingle(vendorId);
                foreach (VendorModel vend in vendorQuery)
                {
                    vendName = vend.VEND_name;
                    useDocSw = vend.VEND_USE_DOCUMENT;
                    inactiveVend = vend.VEND_INACTIVE;
                    remarks = vend.VEND_REMARKS;
                    break;
                }
            }

            if (useDocSw > 0)
            {
                _ = MessageBox.Show(
                    $"The Vendor [{vendName}] Requires Documentation And Should Be Verified Before Payment.\r\n\r\nRemarks:\r\n{remarks}",
                    MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                return DialogResult.Yes == MessageBox.Show($"Continue Converting Requisition {number}?", MsgBoxTitle,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            }

            // Reached only when the documentation flag is 0, so an inactive vendor that also needs
            // documentation gets only the documentation warning above.
            if ((inactiveVend > 0) && (useDocSw == 0))
            {
                _ = MessageBox.Show(
                    $"The Vendor [{vendName}] Is Marked Inactive And Should Be Verified Before Payment.\r\n\r\nRemarks:\r\n{remarks}",
                    MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                return DialogResult.Yes == MessageBox.Show($"Continue Converting Requisition {number}?", MsgBoxTitle,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            }

            return true;
        }

        /// <summary>
        /// Prints the purchase orders queued in PrintList. Duplicate ids are removed, and
        /// chkPrint.Checked is passed as the second argument. An empty list returns at once, but
        /// finally still runs. Errors are logged and sent as a staff notification email, not
        /// rethrown. In every case the cursor is restored and PrintList is cleared.
        /// </summary>
        private void PrintPurchaseOrder()
        {
            try
            {
                if (PrintList.Count == 0)
                {
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                cboFisyr.Focus();

                using (ConverterDocs docBll = new(BusinessLogic, SystemInfoProp))
                {
                    docBll.PrintPurchaseOrders(PrintList.Distinct().ToList(), chkPrint.Checked, false);
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.ToString());
                Email.SendCYBELIOStaffNotificationAsync($"Error in PrintPurchaseOrder() Req convert: " +
                    $"{ex.Message}\n{ex.ToString()}", BusinessLogic, "");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                PrintList.Clear();
            }
        }

        /// <summary>
        /// Follows the same flow as PrintPurchaseOrder, but passes the list as it is and true for
        /// both flags of PrintPurchaseOrders. PrintList is cleared afterwards either way.
        /// </summary>
        private void PDFPurchaseOrder()
        {
            try
            {
                if (PrintList.Count == 0)
                {
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                cboFisyr.Focus();

                using (ConverterDocs docBll = new(BusinessLogic, SystemInfoProp))
                {
                    docBll.PrintPurchaseOrders(PrintList, true, true);
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.ToString());
                Email.SendCYBELIOStaffNotificationAsync($"Error in PDFPurchaseOrder() Req convert: " +
                    $"{ex.Message}\n{ex.ToString()}", BusinessLogic, "");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                PrintList.Clear();
            }
        }

        /// <summary>
        /// Shows an additional-quotes notice only when the prompt switch is 1 and the threshold is
        /// at least 1.0. Each line's total is checked on its own, not their sum. With a threshold
        /// of 500 and lines of 120 and 650, the 650 line triggers one message. Lines of 300 and 300
        /// trigger none.
        /// </summary>
        private void PromptForQuotes(int requisitionId)
        {
            bool isPatialOrFull = false;
            string reqNumber = "";

            if (QuotePromptSw != 1)
            {
                return;
            }

            if (QuoteThreshold < 1.0m)
            {
                return;
            }

            IEnumerable<RequisitionModel> reqQuery;
            using (RequisitionsBLL dal = new(Logger, DataAccess))
            {
                reqQuery = dal.GetRequisition(requisitionId);
            }

            foreach (RequisitionModel item in reqQuery)
            {
                if (item.RQDT_totalp >= QuoteThreshold)
                {
                    reqNumber = item.APRQ_reqnum;
                    isPatialOrFull = true;
                    break;
                }
            }

            if (!isPatialOrFull)
            {
                return; //show only if we are converted partial or all to encumbrance or PO
            }

            MessageBox.Show($"Additional Quotes May Be Required For Requisition {reqNumber}.", "Additional Quotes", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Enables or disables the four requisition action buttons together.
        /// </summary>
        private void SetButtonControls(bool enabled)
        {
            btnApprove.Enabled = enabled;
            btnClose.Enabled = enabled;
            btnEdit.Enabled = enabled;
            btnReject.Enabled = enabled;
        }

        /// <summary>
        /// Row values below 1 mean there is no data row selected, so the number box is emptied and
        /// made read-only. Otherwise the next encumbrance number is fetched, made editable and
        /// selected, so typing replaces it.
        /// </summary>
        private void SetNextNumber(int row)
        {
            if (row < 1)
            {
                txtNumber.Clear();
                txtNumber.ReadOnly = true;
                return;
            }

            if (row > 0)
            {
                txtNumber.Text = GetNextEncumbranceNumber();
                txtNumber.ReadOnly = false;
                txtNumber.SelectAll();
                txtNumber.Focus();
            }
        }

        /// <summary>
        /// Selects the cboPOTypes entry whose Id equals id, using ctr to track its position. The
        /// foreach casts each item to PurchaseOrderTypes, so the combo must hold only that type.
        /// </summary>
        private void SetPurchaseOrderType(int id)
        {
            int ctr = 0;

            foreach (PurchaseOrderTypes item in cboPOTypes.Items)
            {
                if (id == item.Id)
                {
                    cboPOTypes.SelectedIndex = ctr;
                    break;
                }
                ctr++;
            }

            // If nothing matched the id, ctr has run to Items.Count, and the first item is
            // selected as a fallback when the list is not empty.
            if (ctr == cboPOTypes.Items.Count && ctr > 0)
            {
                cboPOTypes.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Always shows the remarks label, button and box. A null remark gives an empty box, and
        /// other text is shown trimmed.
        /// </summary>
        private void SetRemarks(string remarks)
        {
            lblHdrRemarks.Visible = true;
            btnComments.Visible = true;
            txtComments.Text = remarks?.Trim();
            txtComments.Visible = true;
        }

        /// <summary>
        /// Loads requisition id into the form; an id of 0 is ignored. Detail rows with status "D"
        /// are left out. Header fields come from the row whose Id equals id, and if there is none
        /// the method returns and leaves earlier values in place. SubmitterId must be set before
        /// the user lookup, which fills the submitter fields and balance.
        /// </summary>
        private void SetRequisition(int id)
        {
            if (id == 0)
            {
                return;
            }

            using (RequisitionsBLL bll = new(Logger, DataAccess))
            {
                // Where is deferred, so the "D" filter is applied again each time RequisitionProp
                // is enumerated, here and wherever else it is read.
                RequisitionProp = bll.GetRequisition(id)
                    .Where(o => o.RQDT_status != "D");
            }

            RequisitionModel req = RequisitionProp?.FirstOrDefault(r => r.Id == id);

            if (req is null)
            {
                return;
            }

            txtDescription.Text = req.APRQ_gendesc?.Trim();
            txtAttention.Text = req.APRQ_attn?.Trim();
            txtVendAttention.Text = req.APRQ_ven_attn?.Trim();
            SetRemarks(req.APRQ_remarks);
            // IsRequisitionLocked also fills txtLockedBy with the author's name when the
            // requisition is on hold.
            txtLockedBy.Visible = IsRequisitionLocked(id);
            SubmitterId = req.APRQ_orig_user;
            SetVendor(req.VEND_id_num);
            SetShipping(req.SHTO_id_num);
            SetPurchaseOrderType(req.POTY_id_num);

            using (UsersBLL bll = new(Logger, DataAccess))
            {
                UsersModel user = bll.FillUser(SubmitterId);
                if (user is not null)
                {
                    SubmitterName = user.FullName;
                    SubmitterEmail = user.Pass_Email_Address;
                    SubmitterGroupId = user.GroupAccountId;
                    SubmitterHasAllAccounts = user.PASS_All_Acct_Codes;
                    txtSubmitter.Text = SubmitterName;
                    SetSubmitterBalance(user.PASS_All_Acct_Codes, user.GroupAccountId, user.Id);
                }
            }
            // Sums the line totals of the lines that are not deleted, giving 0 when there are
            // none. Two lines of 10.50 and 4.25 show as 14.75 in the current culture's currency
            // format.
            decimal sumTotals = RequisitionProp?.Sum(s => s.RQDT_totalp) ?? 0.0m;
            txtRequisitionTotal.Text = $"{sumTotals:C2}";

            SetReviewers();

            GridDetail.BeginUpdate();
            GridDetail.RowColChange -= GridDetail_RowColChange;
            // Projects each line into display columns. Quantity becomes an integer string, and
            // unit and total costs become currency strings. The trailing raw fields stay in the
            // table for FormatDetailGrid and the grid handlers to use. A fractional quantity is
            // rounded by Convert.ToInt32 to the nearest whole number, with halves going to the
            // even one.
            GridDetail.DataSource = RequisitionProp?.Select(s => new
            {
                QTY = string.Format("{0:D}", Convert.ToInt32(s.RQDT_qty)),
                U_COST = string.Format("{0:C}", Convert.ToDecimal(s.RQDT_unitp)),
                TOTAL = string.Format("{0:C}", Convert.ToDecimal(s.RQDT_totalp)),
                Description = s.RQDT_descr,
                Account = s.AccountFormat,
                s.RQDT_exp_amount,
                s.RQDT_inv_type,
                s.RQDT_autoinc_key,
                s.RQDT_acct_key,
            })?.ToDataTable();
            // The selection is cleared while the handler is detached. Selecting row 1 afterwards
            // then fires GridDetail_RowColChange for the first line.
            GridDetail.Row = -1;
            FormatDetailGrid();
            GridDetail.RowColChange += GridDetail_RowColChange;

            if (GridDetail.Rows.Count > 1)
            {
                GridDetail.Row = 1;
            }
        }

    }
}
