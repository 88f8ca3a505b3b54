/*
 * Runs a Windows Forms screen that lists requisitions for a fiscal year and fund and lets the user
 * approve, close, edit or comment on them. The constructors read user scope and checkbox switches
 * from the settings store, then fill the lookup combos and the requisition grid while IsLoading is
 * set. Approving walks the checked grid rows, approves each through ApproveRequisition, advances
 * the encumbrance number shown in txtNumber, and gathers notices in EmailList.
 * backgroundWorker1_DoWork sends those notices at most ten at a time, and its completion handler
 * re-enables the action buttons. Closing acts on the checked rows, while editing and comments act
 * on the current RequisitionId.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1Themes;
using Serilog;
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Winforms;
using CYBELIO.Trends.Winforms.Forms;
using CYBELIO.Winforms;
using CYBELIO.Winforms.Classes;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using CYBELIO.Trends.Data.TrendsGlobals;
using TrendsGlobals = CYBELIO.Trends.Data.TrendsGlobals;

namespace TrendsReqConvert.Forms;

public partial class MainForm : Form
{
    private ConcurrentQueue<EmailDoc> emailQueue = new ConcurrentQueue<EmailDoc>();
    /// <summary>
    /// Collects the value ApproveRequisition returns for every unlocked row approved in
    /// btnApprove_Click, including zero results.
    /// </summary>
    private readonly List<int> PrintList = [];
    private List<ControlItem> ControlList = [];
    /// <summary>
    /// Checked after an approval run; while true, the print, PDF and email steps are skipped for
    /// that run.
    /// </summary>
    private bool isWorkerBusy = false;
    private readonly BackgroundWorker backgroundWorker = new BackgroundWorker();
    /// <summary>
    /// Holds the notices gathered by AddToEmailList during approval. It is cleared at the start of
    /// each approval and again after backgroundWorker1_DoWork has sent them, so each approval run
    /// starts empty.
    /// </summary>
    private List<EmailDoc> EmailList = [];
    private readonly string MsgBoxTitle = "Convert Requisitions";

    private Rectangle originalFormSize;

    private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
    private System.Windows.Forms.ComboBox cboFund;
    private System.Windows.Forms.ComboBox cboFisyr;
    private System.Windows.Forms.Label lblFund;
    private System.Windows.Forms.Label lblYear;
    private System.Windows.Forms.TextBox txtLockedBy;
    private System.Windows.Forms.GroupBox groupDetail;
    private System.Windows.Forms.CheckBox chkReviewed;
    private System.Windows.Forms.Button btnReject;
    private System.Windows.Forms.Button btnApprove;
    private System.Windows.Forms.Button btnExit;
    private System.Windows.Forms.CheckBox chkEmailEnabled;
    private System.Windows.Forms.MenuStrip menuStripReqConvert;
    private System.Windows.Forms.ToolStripMenuItem mnuViewSpacer2;
    private System.Windows.Forms.ToolStripMenuItem mnuViewApproverRequisitions;
    private System.Windows.Forms.ToolTip toolTip1;
    private System.Windows.Forms.Label lblReviewer;
    private System.Windows.Forms.TextBox txtSubmitterBalance;
    private System.Windows.Forms.Label lblSubmitterBalance;
    private System.Windows.Forms.GroupBox groupOptions;
    private System.Windows.Forms.Button button1;
    private System.Windows.Forms.ToolStripMenuItem mnuViewSubmittersBudget;
    private System.Windows.Forms.ToolStripSeparator mnuViewSpacer1;
    private System.Windows.Forms.ToolStripMenuItem mnuViewSendTestEmail;
    private System.Windows.Forms.Button btnEdit;
    private C1.Win.C1FlexGrid.C1FlexGrid GridRequests;
    private System.Windows.Forms.ToolStripMenuItem mnuViewPrintAssignedAccounts;
    private System.Windows.Forms.ToolStripSeparator mnuViewSpacer3;
    private System.Windows.Forms.ComboBox cboReviewerSel;
    private System.Windows.Forms.Panel panelSelReviewer;
    private System.Windows.Forms.CheckBox chkSelectReviewer;
    private System.Windows.Forms.CheckBox chkCombineVendor;
    private System.Windows.Forms.ComboBox cboApprover;
    private C1.Win.C1FlexGrid.C1FlexGrid GridReviewer;
    private System.Windows.Forms.TextBox txtRequisitionTotal;
    private System.Windows.Forms.TextBox txtSubmitter;
    private System.Windows.Forms.TextBox txtAttention;
    private System.Windows.Forms.TextBox txtVendAttention;
    private System.Windows.Forms.TextBox txtComments;
    private System.Windows.Forms.ComboBox cboShipping;
    private System.Windows.Forms.TextBox txtDescription;
    private System.Windows.Forms.ComboBox cboVendor;
    private System.Windows.Forms.Panel panelEncumbrance;
    private C1.Win.Calendar.C1DateEdit dtpIssuedNew;
    private System.Windows.Forms.TextBox txtNumber;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox txtNoneAvailable;
    private System.Windows.Forms.Label lblHdrRemarks;
    private System.Windows.Forms.Label lblHdr3;
    private System.Windows.Forms.Label lblHdr2;
    private System.Windows.Forms.Label lblHdr1;
    private System.Windows.Forms.Label lblHdr6;
    private System.Windows.Forms.Label lblHdr7;
    private System.Windows.Forms.Label lblHdr5;
    private System.Windows.Forms.Label lblHdr4;
    private System.Windows.Forms.Label label16;
    private System.Windows.Forms.Label lblHdr10;
    private System.Windows.Forms.Label lblHdr9;
    private C1.Win.C1FlexGrid.C1FlexGrid GridDetail;
    private System.Windows.Forms.CheckBox chkPrint;
    private System.Windows.Forms.ComboBox cboPOTypes;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Button btnOwner;
    private System.Windows.Forms.CheckBox chkPDF;
    private System.Windows.Forms.Button btnComments;
    private System.Windows.Forms.Button btnSetPDFPath;
    private System.Windows.Forms.Label lblCodeBalance;
    private System.Windows.Forms.TextBox txtCodeBalance;
    private System.Windows.Forms.ToolStripMenuItem mnuViewByRequisitionStatus;
    private System.Windows.Forms.Button btnRefresh;
    private System.Windows.Forms.GroupBox grpDisplayEmail;
    private System.Windows.Forms.Label lblDispEmail;
    private System.Windows.Forms.ProgressBar progressBar1;
    private System.Windows.Forms.Button btnClose;

    /// <summary>
    /// Requires a business-logic object with a non-null Logger and DataAccess. Any missing piece
    /// raises ArgumentNullException before any setting is read.
    /// </summary>
    public MainForm(IBusinessLogic businessLogic)
    {
        InitializeComponent();
        BusinessLogic = businessLogic ?? throw new ArgumentNullException(nameof(businessLogic));
        // This first assignment only checks for null; two lines down the logger is replaced by one
        // tagged with the MainForm context.
        Logger = businessLogic.Logger ?? throw new ArgumentNullException(nameof(Logger));
        DataAccess = businessLogic.DataAccess ?? throw new ArgumentNullException(nameof(DataAccess));
        Logger = businessLogic.Logger.ForContext<MainForm>();

        // User scope comes from the settings store: the all-funds flag, the account group id and
        // the user id, which default to false, 0 and 0 when unset.
        AccessAllFunds = Convert.ToBoolean(modSettings.GetSettingDB("Trends", "Settings", "g_bol_HasAllFunds", "false"));
        GroupAccountId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserAcctGrpID", "0"));
        PassId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserID", "0"));


        // Re-applies the theme whenever the global theme changes, and applies it once now so the
        // form opens themed.
        GlobalVars.ThemeChanged += new TrendsGlobals.GlobalVars.ThemeChangedEventHandler(SetTheme);
        SetTheme(); //Set the theme
        txtNoneAvailable.Visible = false;
        txtNoneAvailable.Location = new Point(357, 294);
        txtNoneAvailable.ReadOnly = true;
        dtpIssuedNew.Value = DateTime.Now;

        try
        {
            // IsLoading stays true for every fill below and is reset in finally even when a fill
            // throws.
            IsLoading = true;
            FillSystemSettings();
            FillUser();
            
            // Lookups and requisitions load only when ApproverId is positive or exactly -99;
            // otherwise the combos and the grid are left unfilled.
            if (ApproverId > 0 || ApproverId == -99)
            {
                FillYearCombo();
                FillFundCombo();
                FillPOTypes();
                FillReviewers();
                FillVendors();
                FillRequisitions();
            }

            // Each switch is stored as 1 or 0 text. Any value other than 1 leaves the box
            // unchecked, and a non-numeric value throws into the catch below.
            var setCombine = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "ReqCombine", "1"));
            chkCombineVendor.Checked = setCombine == 1;
            var setReviewed = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "RevCheckBox", "0"));
            chkReviewed.Checked = setReviewed == 1;
            var setPrint = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "PrintReqSW", "0"));
            chkPrint.Checked = setPrint == 1;
            var setPDF = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "PDFReqSW", "0"));
            // Print wins over PDF. With PrintReqSW=1 and PDFReqSW=1, chkPrint is checked and
            // chkPDF is not; chkPDF is checked only when PDFReqSW is 1 and PrintReqSW is not 1.
            chkPDF.Checked = setPDF == 1 && setPrint != 1;

            if (modSettings.IsOnCloud)
            {
                btnSetPDFPath.Visible = false;
            }
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex, "Requisition Convert.");
            MessageBox.Show("Ctor: The following exception occurred in Requisition Convert:\r\n" + ex.Message, MsgBoxTitle,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            // After logging and showing the error, the exception is rethrown, so the caller never
            // receives a half-built form.
            throw;
        }
        finally
        {
            IsLoading = false;
        }
    }

    /// <summary>
    /// Does the same setup as the other constructor, with two differences: the fiscal year comes
    /// from the caller, and vendor combining starts unchecked instead of reading ReqCombine.
    /// </summary>
    public MainForm(IBusinessLogic businessLogic, int FYSelected)
    {
        InitializeComponent();
        BusinessLogic = businessLogic ?? throw new ArgumentNullException(nameof(businessLogic));
        Logger = businessLogic.Logger ?? throw new ArgumentNullException(nameof(Logger));
        DataAccess = businessLogic.DataAccess ?? throw new ArgumentNullException(nameof(DataAccess));
        Logger = businessLogic.Logger.ForContext<MainForm>();

        AccessAllFunds = Convert.ToBoolean(modSettings.GetSettingDB("Trends", "Settings", "g_bol_HasAllFunds", "false"));
        GroupAccountId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserAcctGrpID", "0"));
        PassId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserID", "0"));

        GlobalVars.ThemeChanged += new TrendsGlobals.GlobalVars.ThemeChangedEventHandler(SetTheme);
        SetTheme(); //Set the theme
        txtNoneAvailable.Visible = false;
        txtNoneAvailable.Location = new Point(357, 294);
        txtNoneAvailable.ReadOnly = true;
        dtpIssuedNew.Value = DateTime.Now;

        try
        {
            IsLoading = true;
            FillSystemSettings();
            // Assigned after FillSystemSettings, so the caller's year is the one FillUser and the
            // later fills see, and it takes precedence over any year that call loaded.
            FiscalYearSystem = FYSelected;
            FillUser();
            
            if (ApproverId > 0 || ApproverId == -99)
            {
                FillYearCombo();
                FillFundCombo();
                FillPOTypes();
                FillReviewers();
                FillVendors();
                FillRequisitions();
            }

            chkCombineVendor.Checked = false;
            var setReviewed = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "RevCheckBox", "0"));
            chkReviewed.Checked = setReviewed == 1;
            var setPrint = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "PrintReqSW", "0"));
            chkPrint.Checked = setPrint == 1;
            var setPDF = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "PDFReqSW", "0"));
            chkPDF.Checked = setPDF == 1 && setPrint != 1;

            if (modSettings.IsOnCloud)
            {
                btnSetPDFPath.Visible = false;
            }
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex, "Requisition Convert.");
            MessageBox.Show("Ctor: The following exception occurred in Requisition Convert:\r\n" + ex.Message, MsgBoxTitle,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            throw;
        }
        finally
        {
            IsLoading = false;
        }
    }

    #region Helpers

    /// <summary>
    /// Applies the global theme name to the theme controller and picks a menu renderer from the
    /// Dark/Light flag; it does nothing before the controller exists. Errors go only to the
    /// console, so a theme failure never interrupts the form.
    /// </summary>
    private void SetTheme()
    {
        try
        {
            if (c1ThemeController1 != null)
            {
                c1ThemeController1.Theme = GlobalVars.ThemeName;
                // The menu strip is looked up by name; if it cannot be found, only the
                // controller's theme changes.
                ToolStrip toolStrip = ToolStripManager.FindToolStrip("menuStripReqConvert");
                if (toolStrip is not null)
                {
                    // Any value other than exactly "Dark" falls through to the black variant; both
                    // variants also receive the form's BackColor.
                    if (GlobalVars.ThemeDarkLight == "Dark")
                    {
                        toolStrip.Renderer = new ToolStripRendererCustom(Color.White, BackColor);
                    }
                    else
                    {
                        toolStrip.Renderer = new ToolStripRendererCustom(Color.Black, BackColor);
                    }
                }
            }
        }
        catch(Exception ex)
        {
            Console.WriteLine(ex.Message);
        }
    }
    

    #endregion

    #region Background worker

    /// <summary>
    /// Runs on the worker thread and starts one ProcessEmailAsync task per queued notice. It blocks
    /// at the semaphore so that no more than ten are in flight, then waits for all of them. With 25
    /// notices, the eleventh Wait blocks until one of the first ten finishes and releases its slot.
    /// </summary>
    private void backgroundWorker1_DoWork(object? sender, DoWorkEventArgs e)
    {
        var semaphore = new SemaphoreSlim(10); // Allow multiple operations at once
        var tasks = new List<Task>();

        foreach (var emailDoc in EmailList)
        {
            semaphore.Wait(); // Wait for an available slot in the semaphore
            // ContinueWith releases the slot whether the task succeeded or faulted, so a failing
            // notice cannot hold a slot forever.
            var task = ProcessEmailAsync(emailDoc).ContinueWith(_ => semaphore.Release());
            tasks.Add(task);
        }

        // Blocking here keeps DoWork from returning, so RunWorkerCompleted fires only after every
        // notice is done.
        Task.WhenAll(tasks).Wait(); // Wait for all tasks to complete
        EmailList.Clear(); // Clear the list after processing
    }

    /// <summary>
    /// Chooses the notice by Approved: 1 sends the approval mail, -1 sends the rejection mail, and
    /// any other value sends nothing. Errors are logged and reported to staff here, so the task
    /// handed to the semaphore does not fault.
    /// </summary>
    private async Task ProcessEmailAsync(EmailDoc item)
    {
        try
        {
            if (item.Approved == 1)
            {
                var result = EmailApprovalNotification(item);
                await result;
            }
            else if (item.Approved == -1)
            {
                var result = EmailRejectionNotificationNEW(item);
                await result;
            }
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.ToString());
            // The staff notice is not awaited, so its own failure is not observed here.
            _ = Email.SendCYBELIOStaffNotificationAsync($"Error processing email notification for Req ID:{item.RequisitionId} Submitter:{item.SubmitterName}: {ex.Message}\n{ex.ToString()}", BusinessLogic, "");
        }
    }

    /// <summary>
    /// Only values from 0 to 100 reach the progress bar and its text; anything outside that range
    /// is logged instead of shown.
    /// </summary>
    private void backgroundWorker1_ProgressChanged(object? sender, ProgressChangedEventArgs e)
    {
        try
        {
            if (e.ProgressPercentage >= 0 && e.ProgressPercentage <= 100)
            {
                progressBar1.Value = e.ProgressPercentage;
                progressBar1.Text = $"Progress: {e.ProgressPercentage}%";
            }
            else
            {
                Logger.Here().Error($"Invalid progress percentage reported: {e.ProgressPercentage}");
            }
        }
        catch (Exception ex)
        {
            Logger.Here().Error($"Error updating progress bar: {ex.Message}");
        }
    }

    /// <summary>
    /// A cancelled run returns without touching the buttons. On error, the user is told, the
    /// failure is logged and a staff notice is sent in the background. Only a clean run re-enables
    /// Exit, Approve and Reject, so after an error they stay as they were.
    /// </summary>
    private void backgroundWorker1_RunWorkerCompleted(object? sender, RunWorkerCompletedEventArgs e)
    {
        try
        {
            if (e.Cancelled)
            {
                return;
            }

            if (e.Error is not null)
            {
                Logger.Here().Error($"An error occurred during the background process: {e.Error}");
                MessageBox.Show("An error occurred during the email notification process. Please check the logs for more details.", "Process Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                _ = Task.Run(() => Email.SendCYBELIOStaffNotificationAsync($"An error occurred during the email notification process: {e.Error.Message}\n{e.Error.ToString()}", BusinessLogic, ""));
            }
            else
            {
                Logger.Here().Information("Background process completed successfully.");

                btnExit.Enabled = true;
                btnApprove.Enabled = true;
                btnReject.Enabled = true;
            }
        }
        catch (Exception ex)
        {
            Logger.Here().Error($"An unexpected error occurred in RunWorkerCompleted: {ex}");
            MessageBox.Show("An unexpected error occurred. Please check the logs for more details.", "Unexpected Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    #endregion

    #region Control Events

    #region Button Events

    /// <summary>
    /// Approves the checked requisitions after a chain of guards: the issue date must fall inside
    /// the fiscal year, at least one row must be checked, confirmations depend on how many rows are
    /// checked, and the encumbrance number must be valid. Each passing row is approved in grid
    /// order, the next encumbrance number is written back to txtNumber, and approved rows are
    /// queued for notices that go out at the end.
    /// </summary>
    private void btnApprove_Click(object? sender, EventArgs e)
    {
        string sMessage = string.Empty;
        string sNumber;
        int count = 0;
        int iRtn = 0;
        int iCount = 0;
        int vendId = 0;

        //Start
        EmailList.Clear();

        if (!CommonFunctions.CheckDateInFiscalYear(FiscalYear, Convert.ToDateTime(dtpIssuedNew.Value)))
        {
            MessageBox.Show("Issued Date Not Within The Selected Fiscal Year!\r\nPlease Select A Date Within The Fiscal Year.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            dtpIssuedNew.Focus();
            return;
        }

        // The count decides the confirmation path: none stops the run, one asks about that
        // requisition, and several either go to combined approval or need a typed confirmation.
        for (int V = 0; V < GridRequests.Rows.Count; V++)
        {
            if (GridRequests.GetCellCheck(V, 0) == CheckEnum.Checked)
            {
                count += 1;
            }
        }

        if (count == 0)
        {
            MessageBox.Show("Please Select A Requisition To Continue.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            GridRequests.Focus();
            return;
        }

        if (count > 1)
        {
            // With combining on, the multi-row case is handed entirely to
            // ApproveCombinedRequisitions, and none of the number checks below run.
            if (chkCombineVendor.Checked == true)
            {
                ApproveCombinedRequisitions();
                return;
            }
            else if (MessageBox.Show("You Have Selected Multiple Requisitions To Convert.\r\n\r\nWould You Like To Continue?", MsgBoxTitle, MessageBoxButtons.YesNoCancel) != DialogResult.Yes)
            {
                GridRequests.Focus();
                return;
            }

            // The typed phrase is compared case-insensitively, so "Convert All" and "CONVERT ALL"
            // both pass. Cancelling the dialog leaves sMessage empty, which cancels the run.
            using (InputBox dialog = new InputBox("Type The Following To Confirm This Process:\r\nConvert All", "Convert Requisition"))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    sMessage = dialog.Response;
                }
            }

            if (!string.Equals(sMessage, "convert all", StringComparison.OrdinalIgnoreCase))
            {
                MessageBox.Show("Process Cancelled.", MsgBoxTitle, MessageBoxButtons.OK);
                GridRequests.Focus();
                return;
            }
        }

        if (count == 1)
        {
            // Stops at the first checked row: Yes breaks out to continue, and any other answer
            // returns.
            for (int V = 0; V < GridRequests.Rows.Count; V++)
            {
                if (GridRequests.GetCellCheck(V, 0) == CheckEnum.Checked)
                {
                    if (MessageBox.Show("You Have Selected Requisition " + Convert.ToString(GridRequests[V, "APRQ_reqnum"]) + " To Convert.\n\nWould You Like To Continue?", MsgBoxTitle, MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
                    {
                        break;
                    }

                    GridRequests.Focus();
                    return;
                }
            }
        }

        // sMessage is reused here for the encumbrance number the user typed; sNumber is the number
        // the system would assign next.
        sMessage = txtNumber.Text;
        sNumber = GetNextEncumbranceNumber();

        if (string.IsNullOrEmpty(sMessage) || !int.TryParse(sMessage, out _))
        {
            MessageBox.Show("Encumbrance number is invalid.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            txtNumber.SelectAll();
            txtNumber.Focus();
            return;
        }

        // Numbers above 69999 are refused as payroll numbers: 70000 is rejected and 69999 passes.
        if (int.Parse(sMessage) > 69999)
        {
            MessageBox.Show("Payroll Purchase Order Numbers Are Not Allowed.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            txtNumber.SelectAll();
            txtNumber.Focus();
            return;
        }

        // A typed number that differs from the next one, such as 12350 against 12345, needs an
        // extra confirmation whose default button is not Yes; equal text skips it. The comparison
        // is on strings, so 012345 counts as different from 12345.
        if (sMessage != sNumber)
        {
            if (MessageBox.Show("Confirm You Would Like To Use Encumbrance Number " + sMessage + ".", MsgBoxTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                txtNumber.SelectAll();
                txtNumber.Focus();
                return;
            }
        }

        try
        {
            this.Cursor = Cursors.WaitCursor;
            iCount = 0;

            for (int R = 1; R < GridRequests.Rows.Count; R++)
            {
                if (GridRequests.GetCellCheck(R, 0) == CheckEnum.Checked)
                {
                    // Rows with a missing key, number or vendor id are skipped with a warning, and
                    // the remaining rows still go through.
                    if (GridRequests[R, "APRQ_autoinc_key"] == null || GridRequests[R, "APRQ_reqnum"] == null || GridRequests[R, "VEND_id_num"] == null)
                    {
                        MessageBox.Show("Invalid requisition data.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        continue;
                    }

                    int pReqId = Convert.ToInt32(GridRequests[R, "APRQ_autoinc_key"]);
                    string pReqNum = Convert.ToString(GridRequests[R, "APRQ_reqnum"])!;
                    vendId = Convert.ToInt32(GridRequests[R, "VEND_id_num"]);

                    // OnVendorPrompt decides for each row whether the requisition proceeds; a
                    // false result skips the row without approving it.
                    if (OnVendorPrompt(vendId, pReqNum))
                    {
                        //Request Quotes
                        PromptForQuotes(pReqId);
                        // Reset for each row so that a locked row cannot reuse the previous row's
                        // result in the email check.
                        iRtn = 0;

                        // Locked requisitions are left alone. Only unlocked rows are approved,
                        // counted and advance the encumbrance number.
                        if (!IsRequisitionLocked(pReqId))
                        {
                            iRtn = ApproveRequisition(pReqId);
                            PrintList.Add(iRtn);
                            // The next number is fetched after each approval and shown in
                            // txtNumber, so the box reflects the number following the last
                            // approved row.
                            sNumber = GetNextEncumbranceNumber();
                            txtNumber.Text = sNumber;
                            iCount = iCount + 1;
                        }

                        // Only a positive result from ApproveRequisition is queued, and only when
                        // email is allowed.
                        if (iRtn > 0 && AllowEmail == true)
                        {
                            AddToEmailList(iRtn, pReqId, true);
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // An exception stops the loop at that row. Rows approved before it stay counted, so
            // the grid is still refreshed below.
            MessageBox.Show("btnApprove(): " + ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        finally
        {
            this.Cursor = Cursors.Default;
        }

        // The grid reloads only when at least one requisition was approved.
        if (iCount > 0)
        {
            FillRequisitions();
        }

        GridRequests.Focus();


        // Printing, PDF output and the email hand-off run only when isWorkerBusy is false;
        // otherwise the queued notices stay in EmailList until the next approval clears it.
        if (!isWorkerBusy)
        {
            if (chkPrint.Checked)
            {
                PrintPurchaseOrder();
            }

            if (chkPDF.Checked)
            {
                PDFPurchaseOrder();
            }

            //Send The Requisitions To Vendor.
            if (AllowEmail == true && EmailList.Count > 0)
            {
                // Pauses the UI thread for 1.5 seconds before the notices are handed to
                // SendEmailNotification.
                Thread.Sleep(1500);
                SendEmailNotification(true);
            }
        }
    }

    /// <summary>
    /// Closes every checked requisition after two confirmations whose default button is not Yes.
    /// Each row is closed on its own through RequisitionsBLL with only its Id set. The grid reloads
    /// and a success message shows only when at least one row was closed.
    /// </summary>
    private void btnClose_Click(object? sender, EventArgs e)
    {
        int rowId = 0;
        int recCnt = 0;
        int selRow = 0;
        int selRows = 0;

        for (int R = 1; R < GridRequests.Rows.Count; R++)
        {
            if (GridRequests.GetCellCheck(R, 0) == CheckEnum.Checked)
            {
                if (selRow == 0)
                {
                    selRow = R;
                }
                selRows += 1;
            }
        }

        if (selRows == 0)
        {
            MessageBox.Show("Please Select A Requisition To Continue.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            GridRequests.Focus();
            return;
        }

        // * Close Requisitions Selected
        if (MessageBox.Show("Close The Selected Requisition(s) ?", MsgBoxTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
        {
            return;
        }
        if (MessageBox.Show("This Following Action Will Zero Out The Requisition,\r\nPlace The Requisition Status On Hold, And Remove\r\nAny Reviewer Flags.\r\n\r\nContinue ?", MsgBoxTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
        {
            return;
        }

        try
        {
            this.Cursor = Cursors.WaitCursor;

            for (int loc = 1; loc < GridRequests.Rows.Count; loc++)
            {
                if (GridRequests.GetCellCheck(loc, 0) == CheckEnum.Checked)
                {
                    rowId = Convert.ToInt32(GridRequests[loc, "APRQ_autoinc_key"]);
                    var reqNum = Convert.ToString(GridRequests[loc, "APRQ_reqnum"]);

                    // Makes the row being closed the current row and scrolls it to the top of the
                    // grid.
                    GridRequests.Row = loc;
                    GridRequests.TopRow = loc;

                    // A fresh RequisitionsBLL is created and disposed for each row.
                    using (var reqbll = new RequisitionsBLL(Logger, DataAccess))
                    {
                        RequisitionModel pRequisition = new RequisitionModel
                        {
                            Id = rowId,
                        };
                        reqbll.CloseRequisitionSingle(pRequisition);
                        recCnt += 1;
                    }
                }
            }

            if (recCnt != 0)
            {
                FillRequisitions();
                MessageBox.Show("Requisition(s) Successfully Closed.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        catch (Exception ex)
        {
            // An exception stops the loop at that row. FillRequisitions is skipped, so rows closed
            // before it still show in the grid until the next reload.
            MessageBox.Show("btnClose(): " + ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        finally
        {
            this.Cursor = Cursors.Default;
            GridRequests.Focus();
        }
    }

    /// <summary>
    /// Opens the comments window for the current RequisitionId without blocking; nothing happens
    /// when the id is below 1. Changes made there come back through OnFrmComments_DocumentChanged.
    /// </summary>
    private void btnComments_Click(object? sender, EventArgs e)
    {
        if (RequisitionId < 1)
        {
            return;
        }

        try
        {
            Cursor.Current = Cursors.WaitCursor;
            cboFisyr.Focus();
            FrmComments frmComments = new FrmComments(BusinessLogic, RequisitionId);
            frmComments.DocumentChanged += new FrmComments.DocumentChangedEventHandler(OnFrmComments_DocumentChanged);
            // Show is modeless, so the wait cursor set above is reset as soon as the window
            // appears.
            frmComments.Show();
        }
        catch (Exception ex)
        {
            MessageBox.Show("btnComments(): " + ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        finally
        {
            Cursor.Current = Cursors.Default;
        }
    }

    /// <summary>
    /// Follows the same pattern as btnComments_Click, but opens the edit window, whose changes
    /// arrive through OnFrmEdit_DocumentChanged.
    /// </summary>
    private void btnEdit_Click(object sender, EventArgs e)
    {
        if (RequisitionId < 1)
        {
            return;
        }

        try
        {
            Cursor.Current = Cursors.WaitCursor;
            cboFisyr.Focus();
            FrmEditRequest frmEdit = new FrmEditRequest(BusinessLogic, RequisitionId);
            frmEdit.DocumentChanged += new FrmEditRequest.DocumentChangedEventHandler(OnFrmEdit_DocumentChanged);
            frmEdit.Show();
        }
        catch (Exception ex)
        {
            MessageBox.Show("btnEdit(): " + ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        finally
        {
            Cursor.Current = Cursors.Default;
        }
    }

    /// <summary>
    /// Disposes the form directly rather than calling Close.
    /// </summary>
    private void btnExit_Click(object sender, EventArgs e)
    {
        Dispose();
    }

    #endregion
    #endregion
}
