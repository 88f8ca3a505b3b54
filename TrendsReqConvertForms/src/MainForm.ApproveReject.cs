/*
 * Handles the reviewer's actions on the requisition grid: rejecting checked requisitions with a
 * reason, converting checked requisitions into one purchase order grouped by vendor, or converting
 * a single requisition, then refilling the grid. Filter and output controls save their state as
 * "1" or "0" settings under Trends/Settings and usually refill the grid. For notifications, each
 * processed requisition's submitter is looked up and added to EmailList. SendEmailNotification
 * copies that list into emailQueue, and a BackgroundWorker drains the queue, sending an approval
 * or rejection email per item; isWorkerBusy allows only one run at a time. Grid row 0 is the
 * header, so every data loop starts at 1.
 */
#nullable disable
namespace TrendsReqConvert.Forms
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using CYBELIO.Trends.Business;
    using CYBELIO.Trends.Common;
    using CYBELIO.Trends.Data;
    using CYBELIO.Trends.Data.BLL;
    using CYBELIO.Trends.Data.Models;
    using CYBELIO.Winforms.Classes;
    using C1.Win.C1FlexGrid;
    using C1.Win.C1Input;
    using C1.Win.Calendar;
    using Serilog;
    using global::TrendsReqConvert;
    using CYBELIO.Trends.Winforms.Forms;
    using CYBELIO.Winforms;

    /// <summary>
    /// Main form for requisition conversion.
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// Add more information to vendor filed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOwner_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.cboFisyr.Focus();
                CYBELIO.Trends.Winforms.Forms.FrmRequisitionOwner dialog = new CYBELIO.Trends.Winforms.Forms.FrmRequisitionOwner(this.BusinessLogic);
                // The handler refills the requisition grid whenever the dialog reports a change
                // and tries to keep the same grid row.
                dialog.DocumentChanged += this.OnFrmOwner_DocumentChanged;
                // Show is modeless, so this returns at once and the finally block restores the
                // cursor while the dialog stays open.
                dialog.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("btnOwner(): " + ex.Message, this.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Refills the requisition grid and puts the selection back on the row the user had,
        /// matched by position rather than by record; layout is suspended so the refill and row
        /// move are laid out once.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // Get the current row to return to after the refresh
                this.SuspendLayout();

                int row = this.GridRequests.Row;

                // A value below 1 means the header or no data row was current, so the target is
                // raised to the first data row.
                if (row < 1)
                {
                    row = 1;
                }

                this.FillRequisitions();

                // Rows.Count includes the header, so a grid with three requisitions has Count 4
                // and only rows 1 to 3 are valid; a saved row of 5 is then ignored and the row
                // stays where the refill put it.
                if (row < this.GridRequests.Rows.Count)
                {
                    this.GridRequests.Row = row;
                }
            }
            catch (Exception ex)
            {
                // Errors here go to the console only; the user sees no message.
                Console.WriteLine(ex.Message);
            }
            finally
            {
                // Runs even after an error so layout is never left suspended.
                this.ResumeLayout();
            }
        }

        private void btnReject_Click(object sender, EventArgs e)
        {
            DialogResult answer;
            string reason = string.Empty;
            int selectedCnt = 0;
            int recordId = 0;
            int row = 0;
            int rows = 0;

            // Cleared first so only requisitions rejected by this click get notifications.
            this.EmailList.Clear();

            // STEP 1 - If they selected yes, check to see if there are multiple requisitions selected
            for (int i = 1; i < this.GridRequests.Rows.Count; i++)
            {
                // Column 0 holds the selection check box; the first checked row is kept for the
                // single-selection prompt and rows counts every checked row.
                if (this.GridRequests.GetCellCheck(i, 0) == CheckEnum.Checked)
                {
                    if (row == 0)
                    {
                        row = i;
                    }

                    rows++;
                }
            }

            if (rows == 0)
            {
                MessageBox.Show("Please Select One Or More Requisitions To Continue.", this.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.GridRequests.Focus();
                return;
            }

            if (rows > 1)
            {
                // With YesNoCancel, both No and Cancel abort; only Yes continues.
                if (MessageBox.Show("You Have Selected Multiple Requisitions To Reject.\r\n\r\nWould You Like To Continue?", this.MsgBoxTitle, MessageBoxButtons.YesNoCancel) != DialogResult.Yes)
                {
                    this.GridRequests.Focus();
                    return;
                }
            }

            if (rows == 1)
            {
                // The number shown comes from the APRQ_reqnum column of the one checked row found
                // above.
                if (MessageBox.Show("You Have Selected Requisition " + Convert.ToString(this.GridRequests[row, "APRQ_reqnum"]) + " To Reject.\n\nWould You Like To Continue?", MsgBoxTitle, MessageBoxButtons.YesNoCancel) != DialogResult.Yes)
                {
                    this.GridRequests.Focus();
                    return;
                }
            }

            // STEP 2 - Get a reason for the reject action.  If they hit cancel, return to the grid
            using (CYBELIO.Winforms.InputBox inputBox = new CYBELIO.Winforms.InputBox("Required:  Enter A Reason To Reject.", this.MsgBoxTitle))
            {
                answer = inputBox.ShowDialog();
                reason = inputBox.Response;
            }

            // Closing or cancelling the reason box aborts before any record is touched.
            if (answer != DialogResult.OK)
            {
                this.GridRequests.Focus();
                return;
            }

            // STEP 3 - Process the rejection
            try
            {
                this.Cursor = Cursors.WaitCursor;
                selectedCnt = 0;

                // STEP 4 - Within the grid, loop trough each selected record
                for (int i = 1; i < this.GridRequests.Rows.Count; i++)
                {
                    // STEP 5 - Check if the row is selected
                    if (this.GridRequests.GetCellCheck(i, 0) == CheckEnum.Checked)
                    {
                        // APRQ_autoinc_key is the record key used for the lock check, the business
                        // layer and the submitter lookup.
                        recordId = Convert.ToInt32(this.GridRequests[i, "APRQ_autoinc_key"]);
                        string requisitionNumber = Convert.ToString(this.GridRequests[i, "APRQ_reqnum"]);

                        // Moves the grid's current row onto each requisition as it is processed.
                        this.GridRequests.Row = i;

                        // Check to see if it's not locked
                        if (this.IsRequisitionLocked(recordId) == false)
                        {
                            // Locked requisitions are skipped without a message; only requisitions
                            // that pass the lock check are rejected and counted in selectedCnt.
                            this.RejectRequisition(recordId, reason);
                            selectedCnt++;

                            if (this.AllowEmail == true)
                            {
                                // Purchase ID 0 with approve false stores Approved = -1, which
                                // routes the item to the rejection email.
                                AddToEmailList(0, recordId, false);
                            }
                        }
                    }
                }

                if (this.AllowEmail == true)
                {
                    // Sending happens after the loop, so all rejections from this click go out as
                    // one batch on the background worker.
                    this.SendEmailNotification(false);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("btnReject(): " + ex.Message, this.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

            // fill the grid with the next one for review
            if (selectedCnt != 0)
            {
                // If every checked row was locked, nothing was rejected and the grid and its check
                // marks are left as they are.
                this.FillRequisitions();
            }

            this.GridRequests.Focus();
        }

        /// <summary>
        /// Converts a requisition to a PO while combining like venders.
        /// </summary>
        /// <returns>Purchase order ID.</returns>
        private int ApproveCombinedRequisitions()
        {
            List<int> recordIds = new List<int>();
            int purchaseId = 0;
            int recordId = 0;
            string input = string.Empty;

            // Button2 (No) is the default, so pressing Enter declines the combined conversion.
            if (MessageBox.Show("You Have Selected Multiple Requisitions To Convert.\r\n\r\nThis Option Will Combine The Requisitions Into A Single\r\nPurchase Order.\r\n\r\nWould You Like To Continue?", this.MsgBoxTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                this.GridRequests.Focus();
                return 0;
            }

            // A typed confirmation is required on top of the Yes answer.
            using (CYBELIO.Winforms.InputBox inputBox = new CYBELIO.Winforms.InputBox("Type The Following To Confirm This Process:\r\nConvert All", "Convert Requisition"))
            {
                if (inputBox.ShowDialog() == DialogResult.OK)
                {
                    input = inputBox.Response;
                }
            }

            // Only the typed text is lowercased, so "Convert All" or "CONVERT ALL" pass;
            // cancelling the box leaves input empty, and extra spaces also fail the match and
            // cancel the process.
            if (input.ToLower() != "convert all")
            {
                MessageBox.Show("Process Cancelled.", this.MsgBoxTitle, MessageBoxButtons.OK);
                this.GridRequests.Focus();
                return 0;
            }

            try
            {
                this.Cursor = Cursors.WaitCursor;
                int selectedCnt = 0;

                for (int i = 1; i < this.GridRequests.Rows.Count; i++)
                {
                    // This pass takes only visible rows, so checked rows hidden by a filter are
                    // not added to the purchase order.
                    if (this.GridRequests.Rows[i].Visible == true && this.GridRequests.GetCellCheck(i, 0) == CheckEnum.Checked)
                    {
                        recordId = Convert.ToInt32(this.GridRequests[i, "APRQ_autoinc_key"]);
                        string requisitionNumber = Convert.ToString(this.GridRequests[i, "APRQ_reqnum"]);

                        // Quotes are prompted for before the lock check, so a locked requisition
                        // still gets the prompt but is not added to recordIds.
                        this.PromptForQuotes(recordId);

                        this.GridRequests.Row = i;

                        if (this.IsRequisitionLocked(recordId) == false)
                        {
                            recordIds.Add(recordId);
                            selectedCnt++;
                        }
                    }
                }

                using (PurchaseOrdersBLL purchaseOrder = new PurchaseOrdersBLL(Logger, this.DataAccess))
                {
                    // All collected requisitions go to one business-layer call that builds the
                    // purchase order grouped by vendor, using the issue date from dtpIssuedNew and
                    // the number typed in txtNumber.
                    purchaseId = purchaseOrder.AddPurchaseOrderCombineByVendor(
                            recordIds,
                            this.PassId,
                            Convert.ToDateTime(this.dtpIssuedNew.Value),
                            this.txtNumber.Text);

                    // A purchase ID of 0 is the business layer's failure signal; its ErrorMessage
                    // is shown and the method returns before any email, refill or printing, while
                    // the finally block still restores the cursor.
                    if (purchaseId == 0)
                    {
                        MessageBox.Show("ApproveCombined(): " + purchaseOrder.ErrorMessage, this.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return 0;
                    }

                    // Temporary for printing at the end of the conversion process
                    PrintList.Add(purchaseId);
                }

                // recordId still holds the key of the last checked visible row from the first
                // pass, so it is above 0 whenever at least one such row was found.
                if (recordId > 0 && this.AllowEmail == true)
                {
                    for (int i = 1; i < this.GridRequests.Rows.Count; i++)
                    {
                        if (this.GridRequests.GetCellCheck(i, 0) == CheckEnum.Checked)
                        {
                            recordId = Convert.ToInt32(this.GridRequests[i, "APRQ_autoinc_key"]);
                            string requisitionNumber = Convert.ToString(this.GridRequests[i, "APRQ_reqnum"]);

                            this.GridRequests.Row = i;

                            // Every entry in this batch carries the same purchaseId and approve
                            // true, so each submitter gets an approval email tied to the combined
                            // purchase order.
                            AddToEmailList(purchaseId, recordId, true);
                        }
                    }

                    if (this.AllowEmail == true)
                    {
                        this.SendEmailNotification(true);
                    }
                }

                // The grid is refilled only when at least one unlocked requisition was included.
                if (selectedCnt != 0)
                {
                    this.FillRequisitions();
                }

                // print or build the PO
                if (this.chkPrint.Checked)
                {
                    // Output runs after the refill; the check box handlers keep at most one of
                    // print and PDF checked.
                    this.PrintPurchaseOrder();
                }

                if (this.chkPDF.Checked)
                {
                    this.PDFPurchaseOrder();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("ApprovedCombinedReqs(): " + ex.Message, this.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

            return 0;
        }

        /// <summary>
        /// Converts a requisition to a PO. One PO is created for each requisition that is selected.
        /// </summary>
        /// <returns>Purchase order ID.</returns>
        private int ApproveRequisition(int requisitionId)
        {
            try
            {
                // Extract the header information
                int purchaseId = 0;
                // The PO number is read from txtNumber at the moment of the call.
                string poNumber = this.txtNumber.Text;

                Thread.Sleep(100);

                IEnumerable<RequisitionModel> q;
                using (RequisitionsBLL requisitions = new RequisitionsBLL(Logger, this.DataAccess))
                {
                    // The requisition rows are read with one business object and handed to a
                    // second one that creates the purchase order.
                    q = requisitions.GetRequisition(requisitionId);
                }

                using (PurchaseOrdersBLL purchaseOrder = new PurchaseOrdersBLL(Logger, this.DataAccess))
                {
                    purchaseId = purchaseOrder.AddPurchaseOrder(q, this.PassId, Convert.ToDateTime(this.dtpIssuedNew.Value), poNumber);
                    // A 0 from AddPurchaseOrder means the order was not created; callers get 0 for
                    // this failure and for any exception below, and a non-zero ID only on success.
                    if (purchaseId == 0)
                    {
                        MessageBox.Show("ApproveReq: " + purchaseOrder.ErrorMessage, this.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return 0;
                    }
                }

                return purchaseId;
            }
            catch (Exception ex)
            {
                // Exceptions are written to the console only and reported to the caller as 0.
                Console.WriteLine(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Rejects the current requisition
        /// </summary>
        private int RejectRequisition(int id, string reason)
        {
            // Records the rejection under ApproverId with the reason text and returns the business
            // layer's result unchanged.
            using (RequisitionsBLL bll = new RequisitionsBLL(Logger, this.DataAccess))
            {
                return bll.ReviewerRejectRequisition(id, this.ApproverId, reason);
            }
        }

        private void chkCombineVendor_CheckedChanged(object sender, EventArgs e)
        {
            // The combine choice is stored as "1" or "0" under the ReqCombine setting.
            string qry = this.chkCombineVendor.Checked == true ? "1" : "0";

            modSettings.SaveSettingDB("Trends", "Settings", "ReqCombine", qry);

            // All check marks are cleared when the mode changes, so selections made in one mode
            // are not carried into the other.
            for (int i = 0; i < this.GridRequests.Rows.Count; i++)
            {
                this.GridRequests.SetCellCheck(i, 0, CheckEnum.Unchecked);
            }

            // Only switching combining off refills the grid here.
            if (qry == "0")
            {
                this.FillRequisitions();
            }
        }

        private void chkEmailEnabled_CheckedChanged(object sender, EventArgs e)
        {
            // AllowEmail decides whether the reject and combined-approve paths build and send
            // notifications.
            this.AllowEmail = this.chkEmailEnabled.Checked;
        }

        private void chkPrint_CheckedChanged(object sender, EventArgs e)
        {
            // turn off the other option
            if (this.chkPDF.Checked == true)
            {
                // Checking Print while PDF is checked sets PDF to false; unchecking Print leaves
                // PDF as it is, so at most one output stays checked.
                this.chkPDF.Checked = !this.chkPrint.Checked;
            }

            string a = (this.chkPrint.Checked == true) ? "1" : "0";
            string b = (this.chkPDF.Checked == true) ? "1" : "0";

            // Both switches are saved after the swap so PrintReqSW and PDFReqSW match the boxes.
            modSettings.SaveSettingDB("Trends", "Settings", "PrintReqSW", a);
            modSettings.SaveSettingDB("Trends", "Settings", "PDFReqSW", b);
        }

        private void chkPDF_CheckedChanged(object sender, EventArgs e)
        {
            // turn off the other option
            if (this.chkPrint.Checked == true)
                this.chkPrint.Checked = !this.chkPDF.Checked;

            // Here a is the PDF state and b the print state, so b goes to PrintReqSW and a to
            // PDFReqSW.
            string a = (this.chkPDF.Checked == true) ? "1" : "0";
            string b = (this.chkPrint.Checked == true) ? "1" : "0";

            modSettings.SaveSettingDB("Trends", "Settings", "PrintReqSW", b);
            modSettings.SaveSettingDB("Trends", "Settings", "PDFReqSW", a);
        }

        private void chkReviewed_CheckedChanged(object sender, EventArgs e)
        {
            string a = (this.chkReviewed.Checked == true) ? "1" : "0";

            // The reviewed filter is saved as "1" or "0" and the grid is refilled with it.
            modSettings.SaveSettingDB("Trends", "Settings", "RevCheckBox", a);

            this.FillRequisitions();
        }

        private void chkSelectReviewer_CheckedChanged(object sender, EventArgs e)
        {
            // The reviewer panel is placed at a fixed position and shown only while reviewer
            // selection is on.
            this.panelSelReviewer.Location = new System.Drawing.Point(40, 176);
            this.panelSelReviewer.Visible = this.chkSelectReviewer.Checked;

            // Reviewer selection and the reviewed filter exclude each other: turning selection on
            // unchecks and disables chkReviewed, and turning it off re-enables the box without
            // re-checking it.
            this.chkReviewed.Enabled = !this.chkSelectReviewer.Checked;

            if (this.chkSelectReviewer.Checked == true)
            {
                this.chkReviewed.Checked = false;
                this.chkReviewed.Enabled = false;
            }

            // Refills with the new filter, then calls SetNextNumber(0).
            this.FillRequisitions();
            this.SetNextNumber(0);
        }

        private void cboFisyr_SelectedIndexChanged(object sender, EventArgs e)
        {
            // FiscalYear is set even while loading, so it matches the combo box before the first
            // fill.
            this.FiscalYear = Convert.ToInt32(this.cboFisyr.SelectedValue);

            // Stop here if we're loading the ComboBox to load it only once.
            if (this.IsLoading)
            {
                // During loading the rest is skipped so the grid is not filled once per item added
                // to the combo box.
                return;
            }

            // New PO Received defaults to current date unless the current date is before fiscal year beginning.
            if (System.DateTime.Now < this.FiscalYearBegDate)
            {
                // If today falls before FiscalYearBegDate, the issue date becomes the fiscal-year
                // start; otherwise it is today.
                this.dtpIssuedNew.Value = this.FiscalYearBegDate;
            }
            else
            {
                this.dtpIssuedNew.Value = System.DateTime.Now;
            }

            this.FillRequisitions();
        }

        private void cboFund_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fund is set even while loading; the grid is refilled only after loading ends.
            this.Fund = Convert.ToString(this.cboFund.SelectedValue);

            if (this.IsLoading)
            {
                return;
            }

            this.FillRequisitions();
        }

        private void cboReviewerSel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new reviewer matters only while reviewer selection is on; otherwise the grid is
            // left as is.
            if (this.chkSelectReviewer.Checked == true)
            {
                this.FillRequisitions();
            }
        }

        private void OnFrmComments_DocumentChanged(object sender, CYBELIO.Trends.Winforms.Forms.FormEventArgs e)
        {
            // Refill just the comments field
            using (RequisitionsBLL requisitions = new RequisitionsBLL(Logger, this.DataAccess))
            {
                // Only the first record returned for the ID is used; an empty result leaves
                // txtComments unchanged.
                foreach (RequisitionModel record in requisitions.GetRequisition(e.Id))
                {
                    this.txtComments.Text = record.APRQ_remarks;
                    return;
                }
            }
        }

        private void OnFrmEdit_DocumentChanged(object sender, TrendsReqConvert.FormEventArgs e)
        {
            _ = this.GridRequests.Row;

            // store the ID so we can reset the cursor to this one after the fill
            int id = e.Id;

            // Refill, which resets the row to 1, so reset it to where they were earlier
            this.FillRequisitions();
            // Searches the refilled grid for the edited record's APRQ_autoinc_key and moves to it;
            // if the record no longer appears, the row stays where the refill left it.
            for (int i = 1; i < this.GridRequests.Rows.Count; i++)
            {
                if (id == (int)this.GridRequests[i, "APRQ_autoinc_key"])
                {
                    this.GridRequests.Row = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Restores the row by position, not by record, so the cursor can land on a different
        /// requisition if rows were added or removed above it.
        /// </summary>
        private void OnFrmOwner_DocumentChanged(object sender, CYBELIO.Trends.Winforms.Forms.FormEventArgs e)
        {
            // Get the current row to return to after the refresh
            int row = this.GridRequests.Row;

            this.FillRequisitions();

            if (row < this.GridRequests.Rows.Count)
            {
                this.GridRequests.Row = row;
            }
        }

        // Disable resize screen issue until
        // resizing is no longer required
        protected override void OnResizeBegin(EventArgs e)
        {
            // Layout is suspended while the window edge is dragged and resumed in OnResizeEnd, so
            // the form lays out once at the end instead of on every size step.
            this.SuspendLayout();
            base.OnResizeBegin(e);
        }

        protected override void OnResizeEnd(EventArgs e)
        {
            this.ResumeLayout();
            base.OnResizeEnd(e);
        }

        private void ResizeCustom()
        {
            try
            {
                // Columns 1, 2, 3, 5 and 6 fit their content and Remarks gets a 2* star width, a
                // double share of the leftover width; any exception stops the sizing at that point
                // and is discarded.
                this.GridDetail.AutoSizeCol(1);
                this.GridDetail.AutoSizeCol(2);
                this.GridDetail.AutoSizeCol(3);
                this.GridDetail.Cols["Remarks"].StarWidth = "2*";
                this.GridDetail.AutoSizeCol(5);
                this.GridDetail.AutoSizeCol(6);
            }
            catch (Exception ex)
            {
                _ = ex;
            }
        }

        private void btnSetPDFPath_Click(object sender, EventArgs e)
        {
            // An empty result means the dialog was cancelled, and the setting then falls back to
            // the documents folder from GetDocsFolder(0) instead of an empty path.
            string newFolder = OpenFolderDialogue();

            modSettings.SaveSettingDB(
                "Trends",
                "Settings",
                "PDFReqPath",
                newFolder == "" ? modSettings.GetDocsFolder(0).DocPath : newFolder);
        }

        /// <summary>
        /// Gets the save folder where PDFs should be saved.
        /// </summary>
        /// <returns>Save folder for PDF.</returns>
        public string OpenFolderDialogue()
        {
            using (FolderBrowserDialog folderDialog = new FolderBrowserDialog())
            {
                // The folder tree is rooted at the desktop with the desktop directory preselected.
                folderDialog.RootFolder = Environment.SpecialFolder.Desktop;
                folderDialog.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);

                if (folderDialog.ShowDialog() == DialogResult.OK)
                {
                    return folderDialog.SelectedPath;
                }

                // string.Empty tells the caller the dialog was cancelled.
                return string.Empty;
            }
        }

        private bool AddToEmailList(int purchaseId, int requisitionId, bool approve)
        {
            int opUser = 0;
            string email = "";
            string name = "";
            using (RequisitionsBLL requisitions = new RequisitionsBLL(Logger, this.DataAccess))
            {
                // Only the first record's APRQ_orig_user is used; if none is returned, opUser
                // stays 0 and is still looked up.
                foreach (RequisitionModel record in requisitions.GetRequisition(requisitionId))
                {
                    opUser = record.APRQ_orig_user;
                    break;
                }
            }

            using (UsersBLL users = new UsersBLL(Logger, this.DataAccess))
            {
                // The null-conditional reads leave email and name null when no user is found.
                UsersModel op = users.FillUser(opUser);
                email = op?.Pass_Email_Address;
                name = op?.FullName;
            }

            // validate email
            if (!CommonFunctions.ValidateEmailAddress(email))
            {
                // The submitter is skipped with a warning and false is returned, so that
                // requisition gets no email while the others in the batch still do.
                MessageBox.Show($"Email address not available for submitter {name} and email cannot be sent.", this.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }

            // Approved is stored as 1 or -1; the background worker sends the approval email only
            // for 1 and the rejection email for anything else.
            EmailList.Add(new EmailDoc()
            {
                PurchaseId = purchaseId,
                RequisitionId = requisitionId,
                SubmitterEmail = email,
                SubmitterName = name,
                Approved = approve ? 1 : -1
            });

            return true;
        }

        private async Task<bool> EmailApprovalNotification(EmailDoc document)
        {
            EmailContent content = new EmailContent();
            CYBELIO.Winforms.Classes.Email mail = new CYBELIO.Winforms.Classes.Email(this.BusinessLogic);

            try
            {
                // The approval is built as a purchase-document notice sent from the approver to
                // the submitter.
                content.ApprovalType = Email.ApprovalType.Approval;
                content.DocumentType = Email.DocumentType.Purchase;
                content.RecipientAddress = document.SubmitterEmail; // employee email
                content.RecipientName = document.SubmitterName;
                content.SenderAddress = this.ApproverEmail;
                content.SenderName = this.ApproverName;

                // The purchase ID identifies the document and true marks an approval; any
                // exception is logged and returned as false instead of reaching the worker.
                return await mail.SendNotificationAsync(content, document.PurchaseId, true);
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.ToString());
                return false;
            }
        }

        private async Task<bool> EmailRejectionNotificationNEW(EmailDoc document)
        {
            EmailContent content = new EmailContent();
            CYBELIO.Winforms.Classes.Email mail = new CYBELIO.Winforms.Classes.Email(this.BusinessLogic);

            try
            {
                // The rejection is built as a requisition-document notice from the approver to the
                // submitter.
                content.ApprovalType = Email.ApprovalType.Rejection;
                content.DocumentType = Email.DocumentType.Requisition;
                content.RecipientAddress = document.SubmitterEmail; // employee email
                content.RecipientName = document.SubmitterName;
                content.SenderAddress = this.ApproverEmail;
                content.SenderName = this.ApproverName;

                // Rejected items carry purchase ID 0 in this file, so the requisition ID
                // identifies the document, with false as the third argument.
                return await mail.SendNotificationAsync(content, document.RequisitionId, false);
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.ToString());
                return false;
            }
        }

        private void SendEmailNotification(bool approve)
        {
            // An empty list, for example when every submitter failed the email check, queues
            // nothing; an error is logged and the user is told.
            if (this.EmailList == null || this.EmailList.Count < 1)
            {
                this.Logger.Here().Error("EmailList is either null or contains no items.");
                MessageBox.Show("There are no email addresses to send notifications to.", "Email Notification", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                // Entries are copied into the concurrent emailQueue so the worker thread can
                // dequeue while the UI thread adds more.
                foreach (var record in this.EmailList)
                {
                    emailQueue.Enqueue(record);
                }

                lblDispEmail.Text = approve ? "Sending approval email(s)" : "Sending rejection email(s)";
                btnExit.Enabled = false;
                btnApprove.Enabled = false;
                btnReject.Enabled = false;

                // Starts the background worker, or leaves the new items to a worker that is
                // already running.
                ProcessEmailQueue(approve);

            }
            catch (Exception ex)
            {
                this.Logger.Here().Error(ex.ToString());
                // On a queuing failure the error is also sent as a staff notification without
                // awaiting it.
                CYBELIO.Winforms.Classes.Email.SendCYBELIOStaffNotificationAsync($"An error occurred while queuing email notifications: {ex.Message}\n{ex}", this.BusinessLogic);
                MessageBox.Show("An error occurred while queuing email notifications. Please try again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            finally
            {
                btnExit.Enabled = true;
                btnApprove.Enabled = true;
                btnReject.Enabled = true;
            }
        }

        private void ProcessEmailQueue(bool approve)
        {
            // isWorkerBusy stops a second RunWorkerAsync while a run is active; the running worker
            // keeps dequeuing until the queue is empty, so items added before then are still sent.
            if (isWorkerBusy)
            {
                Logger.Here().Information("Email worker is already busy. Queued emails will be processed shortly.");
                return; // Already processing
            }

            isWorkerBusy = true;
            backgroundWorker.WorkerSupportsCancellation = true;

            // Ensure event handlers are only added once
            backgroundWorker.DoWork -= this.BackgroundWorker_DoWork;
            // Removing before adding keeps exactly one subscription per handler across repeated
            // calls; removing a handler that is not attached does nothing.
            backgroundWorker.DoWork += this.BackgroundWorker_DoWork;

            backgroundWorker.RunWorkerCompleted -= this.BackgroundWorker_RunWorkerCompleted;
            backgroundWorker.RunWorkerCompleted += BackgroundWorker_RunWorkerCompleted;
            backgroundWorker.RunWorkerAsync();   // Start the worker thread if not already running
        }

        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            while (true)
            {
                // Try to dequeue an item
                if (!emailQueue.TryDequeue(out var document))
                {
                    // An empty queue ends the run normally, which raises RunWorkerCompleted.
                    break; // Exit the loop if the queue is empty
                }

                // Cancellation is checked after a dequeue, so the item taken in that pass is
                // dropped without being sent.
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return; // Exit the method if cancellation is requested
                }

                bool success;

                // Each send is waited on synchronously on the worker thread, so emails go out one
                // at a time in queue order without blocking the UI thread.
                try
                {
                    // Ensure asynchronous work is processed correctly
                    success = document.Approved == 1
                        ? EmailApprovalNotification(document).GetAwaiter().GetResult()
                        : EmailRejectionNotificationNEW(document).GetAwaiter().GetResult();
                }
                catch (Exception ex)
                {
                    // Handle exceptions during email sending
                    Logger.Here().Error($"Error while sending email for {document.PurchaseId} or {document.RequisitionId}: {ex.Message}");
                    // A failure for one item is logged and the loop goes on to the next.
                    success = false;
                }

                // Log success or failure
                if (!success)
                {
                    Logger.Here().Error($"Failed to send email for {document.PurchaseId} or {document.RequisitionId}.");
                }

            }
        }

        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Handle results
            if (e.Cancelled)
            {
                // The outcome of the run is only logged; individual send failures were already
                // logged in DoWork.
                Logger.Here().Information("BackgroundWorker operation was cancelled.");
            }
            else if (e.Error != null)
            {
                Logger.Here().Error("An error occurred: " + e.Error.Message);
            }
            else
            {
                Logger.Here().Information("BackgroundWorker operation completed successfully.");
            }

            // Safely update UI
            if (!this.IsDisposed && !this.Disposing)
            {
                // Control updates are marshalled to the UI thread with Invoke and skipped once the
                // form is disposing, so a worker that finishes after close does not touch disposed
                // controls.
                this.Invoke(new Action(() =>
                {
                    lblDispEmail.Text = "Email notifications sent.";
                    btnExit.Enabled = true;
                    btnApprove.Enabled = true;
                    btnReject.Enabled = true;
                }));
            }

            // The flag is cleared last so a later ProcessEmailQueue call can start a new run.
            isWorkerBusy = false; // Reset the flag
        }

        #region Requisition Detail Grid Events

        private void GridDetail_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            // After a column width change every row is re-measured so wrapped cell text fits the
            // new width.
            this.GridDetail.AutoSizeRows(0, 0, this.GridDetail.Rows.Count - 1, this.GridDetail.Cols.Count - 1, 0, AutoSizeFlags.None);
        }

        private void GridDetail_RowColChange(object sender, EventArgs e)
        {
            // Row 0 is the header and a negative row means no selection; neither has an account to
            // look up.
            if (this.GridDetail.Row < 1)
            {
                return;
            }

            _ = this.GridDetail.Col;
            _ = this.GridDetail.Row;

            // Enter the current row to update the account amount remaining.
            int currDetailRow = this.GridDetail.Row;

            // AccountId is the budget account of the detail line; values below 1 mean the line has
            // no valid account.
            int currentAccountId = (int)this.GridDetail[currDetailRow, "AccountId"];

            // The individual line does not have a valid account number.
            if (currentAccountId < 1)
            {
                this.txtCodeBalance.Text = "Not Available";
                return;
            }

            // Get budget information to show amount currently available.
            using (BudgetBLL b = new BudgetBLL(Logger, this.DataAccess, this.FiscalYear))
            {
                // Budget data is read for the current FiscalYear.
                BudgetModel line = b.FillSingle(currentAccountId, true);
                if (line != null)
                {
                    // The format puts a dollar sign on positive and zero balances and a plain
                    // minus on negatives: 1234.5 shows as $1,234.50, 0 as $0.00 and -250 as
                    // -250.00.
                    this.txtCodeBalance.Text = string.Format("{0:$#,##0.00;-#,##0.00}", line.BudgetBalance);
                }
                else
                {
                    // A missing budget line shows 0.00 without a dollar sign.
                    this.txtCodeBalance.Text = "0.00";   // No budget info found.
                }
            }
        }

        #endregion

    }
}
