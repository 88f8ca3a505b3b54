/*
 * Shows one fiscal year's and fund's requisitions as a two-level tree in GridRequest and lets the
 * user filter, print or pick one. The constructor stores the services and context, then fills the
 * year, fund, system settings and user labels. Load sizes the form, wires the status checkboxes
 * and calls FillRequisitions, which queries the database into TableReqs and hands off to
 * SetRequisitions. SetRequisitions builds one bold parent row per requisition key, followed by one
 * child row per reviewer or approver line. Selecting a row stores its key in RequisitionId, which
 * Print, Select and the DocumentSelected event all read.
 */
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using TrendsGlobals = CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Winforms;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using C1.Win.C1Themes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;



namespace TrendsRequisitions.Forms
{
    public partial class FrmStatus : Form
	{
		//events
		public delegate void DocumentSelectedEventHandler(object sender, TrendsRequisitions.FormEventArgs e);
		public event DocumentSelectedEventHandler DocumentSelected;
		/// <summary>
		/// Raises DocumentSelected with the currently selected requisition key, always marked
		/// successful; handlers get the key through Id.
		/// </summary>
		protected virtual void OnDocumentSelected()
		{

			TrendsRequisitions.FormEventArgs e = new TrendsRequisitions.FormEventArgs()
			{
				Id = RequisitionId,
				Successful = true
			};

			DocumentSelected?.Invoke(this, e);

		}

		/// <summary>
		/// Filled with each control's starting size in FrmStatus_Load and shared with the
		/// CommonFormRoutines resize helpers.
		/// </summary>
		private List<ControlItem> l_ControlList = new List<ControlItem>();

		/// <summary>
		/// Set by FillRequisitions and read row by row in SetRequisitions; its column order must
		/// match the SELECT list.
		/// </summary>
		private DataTable TableReqs;
		private Rectangle originalFormSize;
		private Point OriginalPosition;
		private readonly string MsgBoxTitle = "Requisition Status";

		/// <summary>
		/// The order matters: InitializeComponent creates the controls before anything touches
		/// them, and FiscalYear and Fund are set before FillFunds, which filters on both. The
		/// requisition list itself is loaded later, in FrmStatus_Load.
		/// </summary>
		public FrmStatus(IBusinessLogic businessLogic, int passId, int year, string fund)
		{
			InitializeComponent();

			this.BusinessLogic = businessLogic;
			this.Logger = businessLogic.Logger;
			this.DataAccess = businessLogic.DataAccess;
			this.PassId = passId;
			this.FiscalYear = year;
			this.Fund = fund;
			// Clears the five status strip labels; item 0 later shows the record count and item 1
			// shows the user.
			Strip1.Items[0].Text = " ";
			Strip1.Items[1].Text = " ";
			Strip1.Items[2].Text = " ";
			Strip1.Items[3].Text = " ";
			Strip1.Items[4].Text = " ";

			// The year box offers only the year passed in, so the user cannot switch years here.
			cboFisyr.Items.Clear();
			cboFisyr.Items.Add(FiscalYear);
			cboFisyr.SelectedIndex = 0;

			FillSystemSettings();
			FillFunds();
			FillUser();

            //  handle theme changing
            TrendsGlobals.GlobalVars.ThemeChanged += SetTheme;
            // Applies the current theme now; the subscription above re-applies it whenever the
            // global theme changes.
            SetTheme();
        }

		private IBusinessLogic BusinessLogic { get; }
		private IDataAccess DataAccess { get; }
		private Serilog.ILogger Logger { get; }
		private SystemInfoModel SystemInfoProp { get; set; }
		private int FiscalYear { get; set; }
		private string Fund { get; set; }
		private int PassId { get; set; } = 0;
		/// <summary>
		/// Holds the key of the selected grid row; 0 means nothing is selected, and Print and
		/// Select both do nothing then.
		/// </summary>
		private int RequisitionId { get; set; } = 0;
		private int ReviewerId { get; set; } = 0;

        //  handle theme changing
        private void SetTheme()
        {
            try
            {
                // A bad theme name is only written to the console, so the form keeps its previous
                // theme.
                c1ThemeController1.Theme = TrendsGlobals.GlobalVars.ThemeName;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Needs a selected requisition; the key comes from column 11 of the current grid row.
            if (RequisitionId < 1) return;

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int fiscalYear = 0;
                string fund = "";
                string documentNumber = "";

                GridRequest.Focus();

                using (RequisitionsBLL bll = new(Logger, DataAccess))
                {
                    // Only the first record returned for the key is used; if none comes back, the
                    // year stays 0 and the fund and document number stay empty.
                    foreach (var q in bll.GetRequisition(RequisitionId))
                    {
                        fiscalYear = q.APRQ_fisyr;
                        fund = q.APRQ_fund;
                        documentNumber = q.APRQ_reqnum;
                        break;
                    }
                }

                using (var rpt = new Reports.RequisitionDoc(BusinessLogic, SystemInfoProp))
                {
                    rpt.PrintRequisitionDoc(fiscalYear, fund, documentNumber);
                }
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        void btnSelect_Click(object sender, EventArgs e)
        {
            // Raises the event before closing, so subscribers receive RequisitionId while the form
            // still exists.
            if (RequisitionId < 1) return;
            OnDocumentSelected();
            Close();
        }
        /// <summary>
        /// Click fires after Checked has toggled, so the new state decides the result: checked
        /// collapses every parent node, unchecked expands them all. Child rows are left alone.
        /// </summary>
        private void chkCollapse_Click(object sender, EventArgs e)
        {
            if (GridRequest.Rows.Count <= 1) return;

            for (int r = 1; r < GridRequest.Rows.Count; r++)
            {
                if (GridRequest.Rows[r].IsNode)
                {
                    GridRequest.Rows[r].Node.Collapsed = chkCollapse.Checked;

                }
            }
        }
        private void chkHandle_Click(object sender, EventArgs e)
        {
            SetFilter();
        }
        /// <summary>
        /// Layout is suspended while the user drags the border and resumed once at the end, so
        /// controls are not laid out on every intermediate size.
        /// </summary>
        protected override void OnResizeBegin(EventArgs e)
		{
			SuspendLayout();
			base.OnResizeBegin(e);
		}
		protected override void OnResizeEnd(EventArgs e)
		{
			ResumeLayout();
			base.OnResizeEnd(e);
		}
		private void ResizeCustom()
		{
		}
		/// <summary>
		/// Clears RequisitionId first, so a header row or no selection (Row below 1) leaves it at
		/// 0. Parent and child rows both carry the requisition key in column 11, so either one
		/// selects the requisition.
		/// </summary>
		private void GridRequest_RowColChange(object sender, EventArgs e)
		{
			RequisitionId = 0;
            int r = GridRequest.Row;

            if (GridRequest.Row < 1) return;

            int n = (int)GridRequest[r, 11];

			if (n > 0) RequisitionId = n;
		}
		private void FillFunds()
		{
			using (GeneralLookupsBLL bll = new(Logger, DataAccess))
			{
				foreach (FundListModel q in bll.GetFundList(CYBELIO.Trends.Data.Enums.DimensionType.Revenue, FiscalYear))
				{
					if (q.ACID_id_number == Fund)
					{
						cboFund.Items.Add("(" + q.ACID_id_number + ") " + q.ACID_descr);
						cboFund.SelectedIndex = 0;
						break;
					}
				}
			}
		}
		/// <summary>
		/// Builds the requisition query for the current year, fund and user. Any error is logged
		/// and shown, and the grid stays as it was.
		/// </summary>
		private void FillRequisitions()
		{
			try
			{
				string SQL = "";

				//Filter by Requisitions created by User
				if (PassId > 32)
				{
					SQL = "SELECT aprv_level, (Empl_lname + ', ' + EMPL_FName) as PerName, rqap_approved, aprq_encnum, r.aprq_autoinc_key, aprq_reqnum, Vend_Name, APRQ_gendesc, aprq_date, aprq_Status";
					SQL += " FROM APRV_NAMES a, EMPL_RECS e, PASSWRDS p, REQ_APRV q, REQ_INFO r, VEND_INFO v";
					SQL += " WHERE p.pass_autoinc_key = a.pass_autoinc_key";
					SQL += " AND e.empl_autoinc_key = p.empl_autoinc_key";
					SQL += " AND a.aprv_autoinc_key = q.aprv_autoinc_key";
					SQL += " AND q.aprq_autoinc_key = r.aprq_autoinc_key";
					SQL += " AND r.VEND_id_num = v.VEND_id_num";

					SQL += string.Format(" AND aprq_fisyr = {0}", FiscalYear);
					// Fund is converted to an integer here; a non-numeric fund throws, and the
					// catch below reports it.
					SQL += string.Format(" AND aprq_fund = {0}", Convert.ToInt32(Fund));
					SQL += string.Format(" AND aprq_orig_user = {0}", PassId);
					SQL += " ORDER BY CAST(aprq_reqnum AS Integer) DESC";
				}

				//All Requisitions
				if (PassId == 32)
				{
					SQL = "SELECT aprv_level, (Empl_lname + ', ' + EMPL_FName) as PerName, rqap_approved, aprq_encnum, r.aprq_autoinc_key, aprq_reqnum, Vend_Name, APRQ_gendesc, aprq_date, aprq_Status";
					SQL += " FROM APRV_NAMES a, EMPL_RECS e, PASSWRDS p, REQ_APRV q, REQ_INFO r, VEND_INFO v";
					SQL += " WHERE p.pass_autoinc_key = a.pass_autoinc_key";
					SQL += " AND e.empl_autoinc_key = p.empl_autoinc_key";
					SQL += " AND a.aprv_autoinc_key = q.aprv_autoinc_key";
					SQL += " AND q.aprq_autoinc_key = r.aprq_autoinc_key";
					SQL += " AND r.VEND_id_num = v.VEND_id_num";

					SQL += string.Format(" AND aprq_fisyr = {0}", FiscalYear);
					SQL += string.Format(" AND aprq_fund = {0}", Convert.ToInt32(Fund));
					// In this branch aprq_orig_user > 32 selects requisitions from every creator
					// id above 32.
					SQL += string.Format(" AND aprq_orig_user > {0}", PassId);
					SQL += " ORDER BY CAST(aprq_reqnum AS Integer) DESC";
				}
				// Columns come back in SELECT order: 0 level, 1 person name, 2 approved flag, 3 PO
				// number, 4 key, 5 requisition number, 6 vendor, 7 description, 8 date, 9 status.
				// SetRequisitions reads them by these positions.
				TableReqs = DataAccess.GetDataTable(SQL, null, 600);
				SetRequisitions();
			}
			catch (Exception ex)
			{
				Logger.Here().Error(ex, "FillRequisitions(): Error loading requisition information.");
				MessageBox.Show("FillRequisitions(): Error loading requisition information: " + ex.Message);
			}
		}
		private void FillSystemSettings()
		{
			using (GeneralLookupsBLL bll = new(Logger, DataAccess))
			{
				// Each record overwrites the previous one, so the last setting returned wins; with
				// no records, SystemInfoProp stays null.
				foreach (SystemInfoModel q in bll.GetSystemSettings())
				{
					SystemInfoProp = q;
				}
			}
		}
		private void FillUser()
		{
			// For PassId 32 the code shows "Administrator" and skips the submitter and reviewer
			// lookups, so ReviewerId stays 0.
			if (PassId == 32)
			{
				Strip1.Items[1].Text = "Administrator";
				return;
			}
			else
			{
				using (UsersBLL bll = new(Logger, DataAccess))
				{
					UsersModel u = bll.FillUser(PassId);
					Strip1.Items[1].Text = "Submitter: " + u.FullName;
				}

				using (RequisitionsBLL bll = new(Logger, DataAccess))
				{
					// ReviewerId is set only when this user has a reviewer record.
					ReviewerModel r = bll.GetReviewerSingle(PassId);

					if (r is not null)
					{
						ReviewerId = r.APRV_autoinc_key;
					}
				}
			}
		}
		/// <summary>
		/// Shows or hides rows using the four status checkboxes, then recounts the visible rows.
		/// Selection is reset first because the current row may become hidden.
		/// </summary>
		private void SetFilter()
		{
			int approved = 0;
			int picked = 0;
			int id = 0;

			try
			{
				GridRequest.BeginUpdate();
				GridRequest.Row = -1;
				RequisitionId = 0;
				for (int i = 1; i < GridRequest.Rows.Count; i++)
				{
					GridRequest.Rows[i].Visible = true;

					// Column 8 holds the status letter and column 9 the approved flag. Parent rows
					// have no value in column 9, so they convert to 0 and never take the rejected
					// branch.
					string status = Convert.ToString(GridRequest.GetData(i, 8));
					approved = Convert.ToInt32(GridRequest.GetData(i, 9));
					id = Convert.ToInt32(GridRequest.GetData(i, 11)); 

					//Converted;
					if (status == "C")
					{
						GridRequest.Rows[i].Visible = chkStatConvert.Checked;
					}

					//On Hold
					if (status == "H")
					{
						GridRequest.Rows[i].Visible = chkStatHold.Checked;
					}

					//Pending
					if (status == "O")
					{
						GridRequest.Rows[i].Visible = chkStatPending.Checked;
					}

					//Rejected
					if (approved == 2)
					{
						int Foundrow = GridRequest.FindRow(id, 1, 11, true);
						bool rejected = false;

						for (int row = Foundrow; row < GridRequest.Rows.Count; row++)
						{
							if (id == Convert.ToInt32(GridRequest.GetData(row, 11)))
							{
								if(row == i)
                                {
									continue;
                                }

								rejected = GridRequest.Rows[i].Visible;
								break;

							} 
							if(id != Convert.ToInt32(GridRequest.GetData(i, 11)))
                            {
								break;
                            }
						}

						if (rejected == false)
						{
							GridRequest.Rows[i].Visible = rejected;
						}
						else
						{
							GridRequest.Rows[i].Visible = chkStatReject.Checked;
						}
					}
				}

				// Parent rows count too, so "records returned" counts visible rows, not
				// requisitions.
				for (int i = 1; i < GridRequest.Rows.Count; i++)
				{
					if (GridRequest.Rows[i].Visible)
					{
						picked += 1;
					}
				}
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
				GridRequest.EndUpdate();
			}

			// SetFirstRow selects the first visible row. If every row is hidden, Row stays -1 and
			// RequisitionId stays 0.
			if (GridRequest.Rows.Count > 1)
			{
				SetFirstRow();
			}

			btnPrint.Enabled = picked > 0;
			btnSelect.Enabled = picked > 0;

			Strip1.Items[0].Text =  string.Format("{0} records returned ", picked);
		}
		/// <summary>
		/// Setting Row moves the selection, and the RowColChange handler picks up the new row's
		/// key.
		/// </summary>
		private void SetFirstRow()
		{
			for (int i = 1; i < GridRequest.Rows.Count; i++)
			{
				if (GridRequest.Rows[i].Visible)
				{
					GridRequest.Row = i;
					break;
				}
			}
		}
		/// <summary>
		/// Sets up the grid styles and columns, then turns TableReqs into parent and child rows.
		/// Columns 0 to 4 are shown. Columns 8, 9 and 11 are hidden but hold the status, the
		/// approved flag and the key, which SetFilter and RowColChange read.
		/// </summary>
		private void SetRequisitions()
		{
			CellStyle cellStyleNormal;
			CellStyle cellStyleParent;

			cellStyleNormal = GridRequest.Styles.Normal;
			cellStyleNormal.Border.Direction = BorderDirEnum.Vertical;
			cellStyleNormal.TextAlign = TextAlignEnum.LeftCenter;
			cellStyleNormal.WordWrap = false;

			cellStyleParent = GridRequest.Styles.Add("Parent");

			cellStyleParent.BackColor = Color.LightGray;
			cellStyleParent.ForeColor = SystemColors.InfoText;

			FontStyle fsBold = FontStyle.Bold;
			cellStyleParent.Font = new Font(GridRequest.Font, fsBold);

			//Approved
			CellStyle cs = GridRequest.Styles.Add("Approved");
			cs.BackColor = Color.LightGreen;

			//Hold
			cs = GridRequest.Styles.Add("Hold");
			cs.BackColor = Color.Yellow;

			//Pending
			cs = GridRequest.Styles.Add("Pending");
			cs.BackColor = Color.White;

			//Rejected
			cs = GridRequest.Styles.Add("Rejected");
			cs.BackColor = Color.Red;

			//Centered
			cs = GridRequest.Styles.Add("Centered");
			cs.TextAlign = TextAlignEnum.CenterCenter;

			//Setup tree on first column
			GridRequest.Tree.Column = 0;
			GridRequest.Tree.Style = TreeStyleFlags.Simple;
			GridRequest.Tree.LineColor = Color.LightBlue;

			//Cols
			GridRequest.Rows.Count = 1;
			// Twelve columns are needed because hidden column 11 holds the key; Rows.Count = 1
			// keeps only the header and drops any earlier data.
			GridRequest.Cols.Count = 12;
			GridRequest.Cols.Fixed = 0;

			GridRequest.Cols[0].TextAlign = TextAlignEnum.CenterCenter;
			GridRequest.Cols[1].TextAlign = TextAlignEnum.CenterCenter;
			GridRequest.Cols[2].TextAlign = TextAlignEnum.LeftCenter;
			GridRequest.Cols[3].TextAlign = TextAlignEnum.CenterCenter;
			GridRequest.Cols[4].TextAlign = TextAlignEnum.CenterCenter;

			GridRequest.SetCellStyle(0, 0, GridRequest.Styles["Centered"]);
			GridRequest.SetCellStyle(0, 1, GridRequest.Styles["Centered"]);
			GridRequest.SetCellStyle(0, 3, GridRequest.Styles["Centered"]);
			GridRequest.SetCellStyle(0, 4, GridRequest.Styles["Centered"]);

			GridRequest.SetData(0, 0, "Number");
			GridRequest.SetData(0, 1, "Level");
			GridRequest.SetData(0, 2, "Vendor/Reviewer");
			GridRequest.SetData(0, 3, "Issued");
			GridRequest.SetData(0, 4, "PO.#");

			GridRequest.Cols[0].Width = 75;
			GridRequest.Cols[1].Width = 75;
			GridRequest.Cols[2].StarWidth = "3*";
			GridRequest.Cols[3].StarWidth = "*";
			GridRequest.Cols[4].StarWidth = "*";

			for (int i = 5; i < GridRequest.Cols.Count; i++)
			{
				GridRequest.Cols[i].Visible = false;
			}

			int apprv = 0;

			int reqKey = 0;
			int currKey = -1;

			string currLevel = "";
			string currReqNum = "";
			string currieve = "";
			string currPO = "";
			string currVend = "";
			string currVendState = "";
			string rejstat = "";

            try
            {
                GridRequest.BeginUpdate();
                // Detached while rows are added, so RequisitionId does not change with each new
                // row. It is reattached in finally before SetFirstRow.
                GridRequest.RowColChange -= new System.EventHandler(GridRequest_RowColChange);

                foreach (DataRow row in TableReqs.Rows)
                {
                    currLevel = Convert.ToString(row[0]);
                    // Column 1 is the person's name, shown on the child row; column 6 is the
                    // vendor, shown on the parent row.
                    currVend = Convert.ToString(row[1]);
                    apprv = Convert.ToInt32(row[2]);

                    currPO = Convert.ToString(row[3]);
                    reqKey = Convert.ToInt32(row[4]);

                    currReqNum = Convert.ToString(row[5]);
                    currVendState = Convert.ToString(row[6]);
                    DateTime prepared = Convert.ToDateTime(row[8]);
                    rejstat = Convert.ToString(row[9]);


                    // When the flag fits no case, or the level is neither "R" nor "A", currieve
                    // keeps the text from the previous data row.
                    if (currLevel == "R")
                    {
                        switch (apprv)
                        {
                            case 1:
                                currieve = "Reviewed";
                                break;
                            case 2:
                                currieve = "Rejected";
                                break;
                            case 0:
                                currieve = "Pending";
                                break;
                            default:
                                break;
                        }
                    }
                    if (currLevel == "A")
                    {
                        switch (apprv)
                        {
                            case 2:
                                currieve = "Rejected";
                                break;
                            case 0:
                                currieve = "Pending";
                                break;
                            default:
                                break;
                        }
                        // A PO number overrides the flag, and a status of "H" overrides
                        // everything. For example, level "A" with flag 0 and PO "1234" becomes
                        // "Approved"; with status "H" it becomes "Hold".
                        if (currPO.Length > 0)
                        {
                            currieve = "Approved";
                        }
                    }
                    if (rejstat == "H")
                    {
                        currieve = "Hold";
                    }
                        
                    //add the new parent row
                    int r = GridRequest.Rows.Count;
                    GridRequest.Rows.Add();

                    //set the node stuff
                    if (reqKey != currKey)
                    {
                        GridRequest[r, 0] = currReqNum;
                        GridRequest[r, 2] = currVendState;
                        GridRequest[r, 3] = string.Format("{0:MM-dd-yyyy}", prepared);
                        GridRequest[r, 4] = currPO;
                        GridRequest[r, 8] = rejstat;
                        GridRequest[r, 11] = reqKey;

                        GridRequest.Rows[r].IsNode = true;
                        GridRequest.Rows[r].Node.Level = 0;
                        GridRequest.Rows[r].Style = GridRequest.Styles["Parent"];

                        // The child row goes directly under its new parent; r now points to it.
                        r = GridRequest.Rows.Count;
                        GridRequest.Rows.Add();
                    }

                    GridRequest[r, 1] = currLevel;
                    GridRequest[r, 2] = currVend;
                    GridRequest[r, 3] = currieve;
                    GridRequest[r, 8] = rejstat;
                    GridRequest[r, 9] = apprv;
                    GridRequest[r, 11] = reqKey;

                    GridRequest.Rows[r].Node.Level = 1;

                    // The status text decides the colour of the name and status cells: "Reviewed"
                    // uses the Approved style, and any unmatched text uses Pending.
                    switch (currieve)
                    {
                        case "Approved":
                            GridRequest.SetCellStyle(r, 2, GridRequest.Styles["Approved"]);
                            GridRequest.SetCellStyle(r, 3, GridRequest.Styles["Approved"]);
                            break;
                        case "Hold":
                            GridRequest.SetCellStyle(r, 2, GridRequest.Styles["Hold"]);
                            GridRequest.SetCellStyle(r, 3, GridRequest.Styles["Hold"]);
                            break;
                        case "Rejected":
                            GridRequest.SetCellStyle(r, 2, GridRequest.Styles["Rejected"]);
                            GridRequest.SetCellStyle(r, 3, GridRequest.Styles["Rejected"]);
                            break;
                        case "Reviewed":
                            GridRequest.SetCellStyle(r, 2, GridRequest.Styles["Approved"]);
                            GridRequest.SetCellStyle(r, 3, GridRequest.Styles["Approved"]);
                            break;
                        default:
                            GridRequest.SetCellStyle(r, 2, GridRequest.Styles["Pending"]);
                            GridRequest.SetCellStyle(r, 3, GridRequest.Styles["Pending"]);
                            break;
                    }
                    currKey = reqKey;
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                GridRequest.Row = -1;
                GridRequest.EndUpdate();
                GridRequest.RowColChange += new System.EventHandler(GridRequest_RowColChange);

                if (GridRequest.Rows.Count > 1)
                {
                    SetFirstRow();
                }
                btnPrint.Enabled = GridRequest.Rows.Count> 0;
                btnSelect.Enabled = GridRequest.Rows.Count > 0;
            }

            // Counts every row under the header, parents and children, before any filter has run.
            Strip1.Items[0].Text = string.Format("{0} records returned", GridRequest.Rows.Count - 1);
		}

        private void FrmStatus_Load(object sender, EventArgs e)
        {

            // start at a "normal" size
            TopMost = false;
            // Starts at a fixed 1055 by 715 size and records it as the baseline that the resize
            // helpers scale from.
            Size = new Size(1055, 715);
            originalFormSize = new Rectangle(Location.X, Location.Y, 1055, 715);
            CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);

            // The returned task is discarded, so the monitor fit runs without being awaited.
            _ = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);

            CenterToScreen();
            OriginalPosition = Location;

            CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList,
                (Form form) =>
                {
                    ResizeCustom();
                },
            null); // no action for OnResizeEnd

            // These handlers are wired here, before FillRequisitions, so any checkbox click
            // refilters the rows already loaded.
            chkStatConvert.Click += chkHandle_Click;
            chkStatHold.Click += chkHandle_Click;
            chkStatPending.Click += chkHandle_Click;
            chkStatReject.Click += chkHandle_Click;
            FillRequisitions();
        }
    }
}
