/*
 * Copies every line of one requisition into the current fiscal year under a number the user
 * confirms. The constructor loads the lines into Lines and proposes a number. The Copy click
 * rewrites those same objects in place and writes them: the first through AddRequisition, the rest
 * through AddRequisitionItem with the id it returned. The form subscribes to the static theme
 * event when built and unsubscribes when closed.
 */
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.TrendsGlobals;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TrendsRequisitions.Forms
{
    /// <summary>
    /// Copies a requisition, with all its lines and its approver queue, into the current fiscal
    /// year under a new number of the same fund. Opened by the display form's Copy button.
    /// </summary>
    public partial class FrmCopy : Form
    {
        private readonly string MsgBoxTitle = "Copy Requisition";

        public FrmCopy(IBusinessLogic businessLogic, int requisitionId)
        {
            InitializeComponent();

            this.BusinessLogic = businessLogic;
            this.DataAccess = businessLogic.DataAccess;
            this.Logger = businessLogic.Logger.ForContext<FrmCopy>();
            this.RequisitionId = requisitionId;
            // Target year and user are read once here, so the copy goes into the fiscal year that
            // was current when the form opened.
            this.FiscalYear = GlobalVars.SysFiscalYear;
            this.PassId = GlobalVars.UserID;

            // The static event would keep this form reachable after it closes, so
            // FrmCopy_FormClosed removes the handler.
            GlobalVars.ThemeChanged += SetTheme;
            SetTheme();

            // A load failure is logged and shown, and the constructor still returns, so the form
            // opens with whatever FillRequisition had set by then.
            try
            {
                FillRequisition();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex, "FillRequisition(): Error loading requisition.");
                MessageBox.Show("Error loading requisition: " + ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }
        private int RequisitionId { get; }
        private int FiscalYear { get; }
        private int PassId { get; }
        /// <summary>
        /// Starts as an empty list, so it is never null; FillRequisition replaces it.
        /// </summary>
        private List<RequisitionModel> Lines { get; set; } = new List<RequisitionModel>();

        private void SetTheme()
        {
            try
            {
                c1ThemeController1.Theme = GlobalVars.ThemeName;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Reads the requisition's lines and proposes the next free number of its fund in the
        /// current fiscal year.
        /// </summary>
        private void FillRequisition()
        {
            using (var bll = new RequisitionsBLL(Logger, DataAccess))
            {
                Lines = bll.GetRequisition(RequisitionId).ToList();
                // With no lines there is nothing to copy, so Copy is disabled and the labels and
                // number stay blank.
                if (Lines.Count == 0)
                {
                    btnCopy.Enabled = false;
                    return;
                }

                var first = Lines[0];
                lblSource.Text = $"{first.APRQ_fisyr}  {first.APRQ_fund}  {first.APRQ_reqnum}";
                lblTarget.Text = $"{FiscalYear}  {first.APRQ_fund}";

                string maxNumber = bll.GetMaxRequisitionNumber(FiscalYear, first.APRQ_fund);
                // Proposes the fund's highest number plus one: "0042" parses to 42 and gives "43",
                // without the zeros. A null or non-numeric maximum gives "1". The box upper-cases
                // input and takes at most ten characters.
                txtNumber.Text = int.TryParse(maxNumber, out int max) ? (max + 1).ToString() : "1";
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Writes the copy: the first line creates the requisition, the others are added to it,
        /// as a new requisition is saved in the main form.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtNumber.Text))
            {
                MessageBox.Show("Please enter a requisition number.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtNumber.Focus();
                return;
            }

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                using (var bll = new RequisitionsBLL(Logger, DataAccess))
                {
                    // The source approver queue is read once and passed with every line written.
                    List<ApproverQueueModel> approvers = bll.GetApproverQueue(RequisitionId).ToList();
                    int setId = 0;
                    foreach (RequisitionModel line in Lines)
                    {
                        // setId is 0 for the first line, so that line is written as a new
                        // requisition. The id AddRequisition returns then goes on every later
                        // line, routing it to AddRequisitionItem under that requisition.
                        line.Id = setId;
                        line.APRQ_fisyr = FiscalYear;
                        line.APRQ_reqnum = txtNumber.Text.Trim();
                        // The copy starts open, with no encumbrance number, dated today and owned
                        // by the current user, whatever the source's state.
                        line.APRQ_status = "O";
                        line.APRQ_date = DateTime.Today;
                        line.APRQ_encnum = null;
                        line.APRQ_orig_user = PassId;
                        line.APRQ_last_user = PassId.ToString();
                        line.RQDT_status = "O";

                        if (setId == 0)
                        {
                            setId = bll.AddRequisition(line, approvers);
                        }
                        else
                        {
                            bll.AddRequisitionItem(line, approvers);
                        }
                    }
                }

                MessageBox.Show("Requisition [" + txtNumber.Text.Trim() + "] Copied Into Fiscal Year " + FiscalYear + ".", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Close runs only after every line is written; an exception keeps the form open
                // with the number still in the box.
                Close();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex, "btnCopy_Click(): Error copying requisition.");
                MessageBox.Show(ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void FrmCopy_FormClosed(object sender, FormClosedEventArgs e)
        {
            GlobalVars.ThemeChanged -= SetTheme;
        }
    }
}
