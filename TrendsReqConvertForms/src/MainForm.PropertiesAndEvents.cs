/*
 * MainForm's state and some of its routines: the services and cached lookup lists the form works
 * from, the load and closing handlers, and routines that fill the approver combo, reviewer grid,
 * shipping and vendor combos and the submitter balance box. The routines read cached lists and ids
 * that must be assigned before they run. SetReviewers joins the approver queue for RequisitionId
 * against ConvertersProp and ReviewersProp, and SetVendor filters VendorProp. Loading records the
 * form's base size for the resize routines. Closing waits for the background worker to stop before
 * letting the form go.
 */
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Winforms;
using CYBELIO.Winforms.Controls;
using C1.Win.C1Document.Export;
using C1.Win.C1FlexGrid;
using C1.Win.C1Themes;
using C1.Win.Calendar;
using CYBELIO.Utils;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TrendsReqConvert.Forms
{
	public partial class MainForm : Form
    {
        #region Properties

        /// <summary>
        /// Logger and DataAccess are handed to every BLL instance created here, and BudgetBLL also
        /// gets FiscalYear, so all three must be set before any routine below runs.
        /// </summary>
        public IBusinessLogic BusinessLogic { get; }

        IDataAccess DataAccess { get; }

        Serilog.ILogger Logger { get; }

		/// <summary>
		/// Cached lookup lists; SetReviewers writes Approval values back onto these same objects,
		/// so a later call sees the last queue's status until it is overwritten.
		/// </summary>
		IEnumerable<ReviewerModel> ConvertersProp { get; set; }

        IEnumerable<ReviewerModel> ReviewersProp { get; set; }

        IEnumerable<RequisitionModel> RequisitionProp { get; set; }

        SystemInfoModel SystemInfoProp { get; set; }

        IEnumerable<VendorModel> VendorProp { get; set; }

        bool AccessAllFunds { get; set; }
        bool AllowEmail { get; set; }
        bool AllowShowBudget { get; set; }
        int AllowMoveBudget { get; set; }

        string ApproverEmail { get; set; }
        int ApproverId { get; set; }
        string ApproverName { get; set; }

        int FiscalYear { get; set; }
        /// <summary>
        /// Computed from the combo each time, never stored: a selected value of 2025 gives 1 July
        /// 2024. An empty selection makes SelectedValue.ToString() throw, and a non-numeric value
        /// makes int.Parse throw.
        /// </summary>
        DateTime FiscalYearBegDate
        {
            get
            {
                int year = (int.Parse(cboFisyr.SelectedValue.ToString()) - 1);
                return new DateTime(year, 7, 1);
            }
        }
        
        int FiscalYearSystem { get; set; }
        string Fund { get; set; }
        int GroupAccountId { get; set; }

		/// <summary>
		/// Is form controls loaded, true - yes, false - no
		/// </summary>
		bool IsLoading { get; set; }

        int PassId { get; set; }
        int QuotePromptSw { get; set; }
        decimal QuoteThreshold { get; set; }
        int RequisitionId { get; set; }

        /// <summary>
        /// Read live from the combo; Convert.ToInt32 turns a null selection into 0.
        /// </summary>
        int ReviewerId => Convert.ToInt32(cboReviewerSel.SelectedValue);
        string SubmitterEmail { get; set; }
        int SubmitterId { get; set; }
        int SubmitterGroupId { get; set; }
        int SubmitterHasAllAccounts { get; set; }
        string SubmitterName { get; set; }
        string SystemId { get; set; }
        string VendorName { get; set; }
        /// <summary>
        /// Row colors for SetReviewers; unapproved rows take GridDetail's normal back color so they
        /// look like plain rows.
        /// </summary>
        Color ColorApproved => Color.FromArgb(200, 255, 200);
        Color ColorRejected => Color.FromArgb(255, 200, 200);
        Color ColorUnapproved => GridDetail.Styles.Normal.BackColor;

        #endregion

        #region Form events

        void MainForm_Load(object sender, EventArgs e)
        {
            // Fixed design size, applied before CenterToScreen so the centering uses it, and then
            // stored as the base rectangle the resize routines scale from.
            int origFormWidth = 1330;
            int origFormHeight = 750;

			this.Size = new Size(origFormWidth, origFormHeight);
			this.CenterToScreen();
			this.TopMost = false;

			// set the original size of the form (Location.X) assumes load position of form is left edge of screen
			originalFormSize = new Rectangle(this.Location.X, this.Location.Y, origFormWidth, origFormHeight);

			// get the original size of the controls
			CYBELIO.Winforms.CommonFormRoutines.GetOriginalSizeControls(this, ControlList);

			// size the form to a smaller monitor if needed
			CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, ControlList);

			// enable optimized resizing with debouncing
			CYBELIO.Winforms.CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, ControlList, form =>
			{
				ResizeCustom();
			}, null);


			// The instance is not kept in a field; it is given txtNumber and the digit characters
			// as its allowed set.
			new TextInput(txtNumber, "0123456789");

            try
            {
                // grid requests
                GridRequests.Styles.SelectedColumnHeader.Font = Font;
                GridRequests.Styles.SelectedRowHeader.Font = Font;

                // grid detail
                GridDetail.Styles.SelectedColumnHeader.Font = Font;
                GridDetail.Styles.SelectedRowHeader.Font = Font;

                GridDetail.Styles.Fixed.ForeColor = GridDetail.Styles.SelectedColumnHeader.ForeColor;
                GridDetail.Styles.Fixed.ForeColor = GridDetail.Styles.SelectedRowHeader.ForeColor;
            }
            catch (Exception lEx)
            {
                MessageBox.Show("MainForm_Load(): " + lEx.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
		}

        /// <summary>
        /// FormClosing event handler
        ///     - use this to stop long running threads
        ///     - added as part of progress bar form to execute the cancel button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A busy worker is told to cancel and this close is refused. A pool task polls every
            // 100 ms until the worker stops, then calls Close on the UI thread; on that second
            // pass IsBusy is false, so the close goes through. Any exception is swallowed so
            // closing is never blocked by an error.
            try
            {
                if (backgroundWorker.IsBusy)
                {
                    backgroundWorker.CancelAsync();

                    // Prevent form from closing immediately so we can wait for things to clean up
                    e.Cancel = true;

                    Task.Run(() =>
                    {
                        // Wait until the background worker actually stops

                        while (backgroundWorker.IsBusy)
                            Thread.Sleep(100);

                        // Use Invoke to close the form safely on the UI thread
                        this.Invoke(new Action(() => this.Close()));
                    });
                }

            }
            catch (Exception)
            {
            }
        }

        void button1_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                


            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region Form routines

		/// <summary>
		/// Matches each queue entry by APRV_autoinc_key: level "A" entries against ConvertersProp,
		/// level "R" entries against ReviewersProp. Only the first match is taken, other levels are
		/// ignored, and a null cached list counts as empty, so unmatched entries simply drop out.
		/// </summary>
		void SetReviewers()
        {
            IEnumerable<ApproverQueueModel> list;

			// Approvers
			List<ReviewerModel> approvers = new List<ReviewerModel>();

            // Reviewers
            List<ReviewerModel> reviewers = new List<ReviewerModel>();

			using (PurchaseOrdersBLL bll = new PurchaseOrdersBLL(Logger, DataAccess))
           {
               list = bll.GetApproverQueue(RequisitionId);
           }

           foreach (var approver in list)
           {
                if (approver.APRV_level == "A")
                {
                    foreach (var item in ConvertersProp ?? Enumerable.Empty<ReviewerModel>())
                    {
                        if (item.APRV_autoinc_key == approver.APRV_autoinc_key)
                        {
                            item.Approval = approver.Approval;
                            approvers.Add(item);
                            break;
                        }
                    }
                }
                if (approver.APRV_level == "R")
                {
                    foreach (var item in ReviewersProp ?? Enumerable.Empty<ReviewerModel>())
                    {
                        if (item.APRV_autoinc_key == approver.APRV_autoinc_key)
                        {
                            item.Approval = approver.Approval;
                            reviewers.Add(item);
                            break;
                        }
                    }
                }
           }

            // Rebinding replaces any previous list; DisplayMember and ValueMember name
            // ReviewerModel properties and must keep matching them.
            cboApprover.DataSource = approvers;
            cboApprover.DisplayMember = "Name";
            cboApprover.ValueMember = "APRV_autoinc_key";
            
			// BeginUpdate/EndUpdate batch the rebinding, column hiding and restyling into one
			// repaint.
			GridReviewer.BeginUpdate();
            GridReviewer.DataSource = reviewers;

            // Hide the columns
            for (int i = 0; i < GridReviewer.Cols.Count; i++)
            {
                GridReviewer.Cols[i].Visible = false;
            }
            // Show just the description column
            GridReviewer.Cols["Name"].Visible = true;

            // Color all the rows based on approval status
            for (int row = GridReviewer.Rows.Fixed; row < GridReviewer.Rows.Count; row++)
            {
                // Unapproved
                if ((int)GridReviewer[row, "Approval"] == 0)
                {
                    GridReviewer.Rows[row].StyleNew.BackColor = ColorUnapproved;
                    GridReviewer.Rows[row].StyleNew.ForeColor = GridDetail.Styles.Normal.ForeColor;
                }
                // Approved
                if ((int)GridReviewer[row, "Approval"] == 1)
                {
                    GridReviewer.Rows[row].StyleNew.BackColor = ColorApproved;
                    GridReviewer.Rows[row].StyleNew.ForeColor = Color.Black;
                }
                // Rejected
                if ((int)GridReviewer[row, "Approval"] == 2)
                {
                    GridReviewer.Rows[row].StyleNew.BackColor = ColorRejected;
                    GridReviewer.Rows[row].StyleNew.ForeColor = Color.Black;
                }
                // A value of 1 in APRV_MANDO_Rev bolds the row on top of its approval color.
                if ((int)GridReviewer[row, "APRV_MANDO_Rev"] == 1)
                {
                    GridReviewer.Rows[row].StyleNew.Font = new Font(GridReviewer.Font, FontStyle.Bold);
                }
            }
            GridReviewer.EndUpdate();
        }

		/// <summary>
		/// An id of 0 binds a single "[None]" placeholder with Id 0. Any other id scans GetShipping
		/// for the first match; if none matches, the combo is bound to an empty list and the
		/// tooltip text is empty.
		/// </summary>
		void SetShipping(int id)
        {
            List<ShippingModel> ships = new List<ShippingModel>();
            string shipping = "";

            if (id == 0)
            {
                ships.Add(new ShippingModel { Id = 0, SHTO_default = 0, SHTO_addr1 = "[None]" });
            }
            else
            {
				using (RequisitionsBLL bll = new RequisitionsBLL(Logger, DataAccess))
				{
					foreach (var item in bll.GetShipping())
					{
						if (item.Id == id)
						{
							shipping = item.SHTO_addr1;
                            ships.Add(item);
							break;
						}
					}
				}
			}
            
            cboShipping.DataSource = ships;
            cboShipping.DisplayMember = "SHTO_addr1";
            cboShipping.ValueMember = "Id";

            // Guards SelectedIndex, which would throw on an empty list.
            if (cboShipping.Items.Count > 0)
            {
                cboShipping.SelectedIndex = 0;
            }
            // The tooltip is cleared before being set so the previous address never lingers.
            toolTip1.SetToolTip(cboShipping, null);
            toolTip1.SetToolTip(cboShipping, shipping);
		}

        /// <summary>
        /// Binds only the vendor whose Id equals id, projected to VendorId and Name columns for the
        /// combo's Value and Display members.
        /// </summary>
        void SetVendor(int id)
        {
            DataTable dt = VendorProp?
                .Where(o => o.Id == id)
                .Select(o => new { VendorId = o.Id, Name = o.VEND_name })
                .ToDataTable();

            cboVendor.DataSource = dt;
            cboVendor.DisplayMember = "Name";
            cboVendor.ValueMember = "VendorId";

            // set tooltip to vendor name
            toolTip1.SetToolTip(cboVendor, null);
            // Takes column 1 of the first row, which is Name because of the projection order
            // above. With no matching rows VendorName keeps its previous value, and that old name
            // becomes the tooltip.
            foreach (DataRow item in dt.Rows)
            {
                VendorName = Convert.ToString(item[1]);
                break;
            }
            toolTip1.SetToolTip(cboVendor, VendorName);
        }

		/// <summary>
		/// Picks one balance source by priority: all-access first, then group, then user. Each
		/// condition excludes the ones above it, so at most one query runs, and if all three inputs
		/// are 0 the balance shows as 0. Each query runs on the thread pool; the await resumes on
		/// the UI context, so the text box is updated on the UI thread. The using block spans the
		/// await, so each BLL is disposed only after its query finishes.
		/// </summary>
		async void SetSubmitterBalance(int submitterAllAccess, int submitterGroupId, int submitterPassId)
        {
                decimal balance = 0;

                if (submitterAllAccess > 0)
                {
                    using (var bll = new CYBELIO.Trends.Data.BLL.BudgetBLL(Logger, DataAccess, FiscalYear))
                    {
                        balance = await Task.Run(() =>
                        {
                            BudgetBalances budget = bll.GetBudgetBalanceAllFunds(false);
                            return budget.BudgetBalance;
                        });
                    }
                }
                if (submitterGroupId > 0 && submitterAllAccess == 0)
                {
                    using (var bll = new CYBELIO.Trends.Data.BLL.BudgetBLL(Logger, DataAccess, FiscalYear))
                    {
                        balance = await Task.Run(() =>
                        {
                            BudgetBalances budget = bll.GetBudgetBalanceByGroup(submitterGroupId, false);
                            return budget.BudgetBalance;
                        });
                    }
                }
                if (submitterPassId > 0 && submitterGroupId == 0 && submitterAllAccess == 0)
                {
                    using (var bll = new CYBELIO.Trends.Data.BLL.BudgetBLL(Logger, DataAccess, FiscalYear))
                    {
                        balance = await Task.Run(() =>
                        {
                            BudgetBalances budget = bll.GetBudgetBalanceByUser(submitterPassId, false);
                            return budget.BudgetBalance;
                        });
                    }
                }

                // The positive section carries the dollar sign and the negative one does not:
                // 1234.5 shows as "$1,234.50", -1234.5 as "-1,234.50", and 0 as "$0.00".
                txtSubmitterBalance.Text = String.Format("{0:$#,##0.00;-#,##0.00}", balance);
        }

        #endregion

        #region Miscellaneous

        /// <summary>
        /// The cached lists and ControlList are dropped only on an explicit dispose with components
        /// present; base.Dispose runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                ConvertersProp = null;
                ReviewersProp = null;
                RequisitionProp = null;
                VendorProp = null;

                ControlList = null;

                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
