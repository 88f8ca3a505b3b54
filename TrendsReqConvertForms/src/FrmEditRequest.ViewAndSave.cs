/*
 * Loads a saved requisition into the header controls and detail grid, sets which buttons and menu
 * items work for the current document state, and fills the workflow panel with purchase-order,
 * warrant and balance figures. Saving and deleting go through RequisitionsBLL, and each of those
 * calls OnDocumentChanged after the data call returns. Both save paths check the inputs with
 * OnValidate, then call FixPricedAmount and CheckInventory, then build one RequisitionModel from
 * the form's controls. RequisitionProp is the shared data. SetRequisition reads the header from
 * it, SetWorkFlow totals its lines, and OnDelete hands the whole list to the data layer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CYBELIO.Trends.Business;
using C1.Win.C1Themes;
using C1.Win.C1FlexGrid;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.DAL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using System.Text.RegularExpressions;
using Serilog;
using CYBELIO.Trends.Common.Enums;
using System.Threading.Tasks;
using System.ComponentModel.Design;
using System.Globalization;

namespace TrendsReqConvert.Forms
{
	public partial class FrmEditRequest : Form
	{
		private IBusinessLogic BusinessLogic { get; }
		private IDataAccess DataAccess { get; }
		private ILogger Logger { get; }
		private IEnumerable<ReviewerModel> AllConverters { get; set; }
		private IEnumerable<ReviewerModel> AllReviewers { get; set; }
		/// <summary>
		/// Each element carries both header fields (APRQ_) and line fields (RQDT_), so one
		/// requisition shows up as several elements with the same Id.
		/// </summary>
		private IEnumerable<RequisitionModel> RequisitionProp { get; set; }
		private SystemInfoModel SystemInfoProp { get; set; }

		private bool AllowMoveBudget { get; set; }
		private bool AccessAllFunds { get; set; }
		/// <summary>
		/// Read from the account control each time it is used, so it always reflects the account
		/// currently chosen there.
		/// </summary>
		private int AccountId { get { return accountControl1.AccountId; } }
		private int BillingId
		{
			get
			{
				// Needs an item to be selected. With no selection the cast gives null, and reading
				// BTO_id_num throws NullReferenceException.
				return ((BillingModel)cboBillTo.SelectedItem).BTO_id_num;
			}
		}
		private int DefaultShippingId { get; set; }


		#region Edit_Methods
		/// <summary>
		/// A key of 0 returns at once. The header is unlocked first so the setters below can write
		/// to it, then filled from the first matching element. It is locked again only when the
		/// document is locked.
		/// </summary>
		private void SetRequisition(int key)
		{
			if (key == 0) { return; }
			LockHeader(false, false, false, false, false, false, false, false, false);
			foreach (RequisitionModel item in RequisitionProp)
			{
				if (item.Id == key)
				{
					txtDescription.Text = item.APRQ_gendesc;
					DtpIssued.Value = item.APRQ_date;
					txtAttention.Text = item.APRQ_attn;
					txtVendAttention.Text = item.APRQ_ven_attn;
					SetHdrVendor(item.VEND_id_num);
					SetHdrPOType(item.POTY_id_num);
					SetHdrShipping(item.SHTO_id_num);
					FillStatus(item.APRQ_status);
					FillComments(item.APRQ_remarks);
					SetHdrBilling(item.BTO_id_num);
					break;
				}
			}
			if (DocumentState.Locked)
			{
				LockHeader(true, true, true, true, true, true, true, true, true);
			}

			// POSITION DETAIL
			if (CurrentIndex < 1) { CurrentIndex = 1; }
			if (CurrentIndex > GridDetail.Rows.Count - 1) { CurrentIndex = GridDetail.Rows.Count - 1; }
			// Moving to -1 before subscribing and then to the target row makes RowColChange fire
			// for that row, even when it was already the current row.
			GridDetail.Row = -1;
			GridDetail.RowColChange += GridDetail_RowColChange;
			GridDetail.Row = CurrentIndex;

			CellStyle styleFixed = GridDetail.Styles.Fixed;
			styleFixed.TextAlign = TextAlignEnum.CenterCenter;

			CellStyle cellStyleText = GridDetail.Styles.Add("Basic");
			cellStyleText.TextAlign = TextAlignEnum.LeftCenter;
			cellStyleText.WordWrap = true;

			GridDetail.Cols.Fixed = 0;
			GridDetail.Styles.Normal.WordWrap = true;
			// Every column is hidden, then only the five shown below are made visible again.
			for (int i = 0; i < GridDetail.Cols.Count; i++)
			{
				GridDetail.Cols[i].Visible = false;
			}

			GridDetail.Cols[(int)GenericCols.Quantity].Visible = true;
			GridDetail.Cols[(int)GenericCols.UnitPrice].Visible = true;
			GridDetail.Cols[(int)GenericCols.TotalPrice].Visible = true;
			GridDetail.Cols[(int)GenericCols.Description].Visible = true;
			GridDetail.Cols[(int)GenericCols.Inventory].Visible = true;

			// Widths are fractions of the grid width that add up to 0.96. A 1000-pixel grid gets
			// 83, 119, 129, 571 and 58 pixels.
			GridDetail.Cols[(int)GenericCols.Quantity].Width = (int)(GridDetail.Width * .083);
			GridDetail.Cols[(int)GenericCols.UnitPrice].Width = (int)(GridDetail.Width * .119);
			GridDetail.Cols[(int)GenericCols.TotalPrice].Width = (int)(GridDetail.Width * .129);
			GridDetail.Cols[(int)GenericCols.Description].Width = (int)(GridDetail.Width * .571);
			GridDetail.Cols[(int)GenericCols.Inventory].Width = (int)(GridDetail.Width * .058);

			GridDetail.SetCellStyle(0, (int)GenericCols.Quantity, styleFixed);
			GridDetail.SetCellStyle(0, (int)GenericCols.UnitPrice, styleFixed);
			GridDetail.SetCellStyle(0, (int)GenericCols.TotalPrice, styleFixed);
			GridDetail.SetCellStyle(0, (int)GenericCols.Description, cellStyleText);
			GridDetail.SetCellStyle(0, (int)GenericCols.Inventory, styleFixed);

			GridDetail.SetData(0, (int)GenericCols.Quantity, "Qty", false);
			GridDetail.SetData(0, (int)GenericCols.UnitPrice, "Cost", false);
			GridDetail.SetData(0, (int)GenericCols.TotalPrice, "Total", false);
			GridDetail.SetData(0, (int)GenericCols.Description, "Remarks", false);
			GridDetail.SetData(0, (int)GenericCols.Inventory, "Inv", false);

			GridDetail.Cols[(int)GenericCols.UnitPrice].TextAlign = TextAlignEnum.RightCenter;
			GridDetail.Cols[(int)GenericCols.TotalPrice].TextAlign = TextAlignEnum.RightCenter;
			// The total is shown as currency, while the unit price is shown as a plain number with
			// two decimals.
			GridDetail.Cols[(int)GenericCols.TotalPrice].Format = "C";
			GridDetail.Cols[(int)GenericCols.UnitPrice].Format = "###0.00";
			GridDetail.Cols[(int)GenericCols.Inventory].TextAlign = TextAlignEnum.CenterCenter;
			GridDetail.Cols[(int)GenericCols.Description].TextAlign = TextAlignEnum.LeftCenter;
			GridDetail.Cols[(int)GenericCols.Quantity].TextAlign = TextAlignEnum.CenterCenter;

			// Row heights are recalculated so the word-wrapped Remarks text fits.
			GridDetail.AutoSizeRows(0, 0, GridDetail.Rows.Count - 1, GridDetail.Cols.Count - 1, 0, AutoSizeFlags.None);

			GrpDetails.Visible = true;
			SetView();
		}

		/// <summary>
		/// Fetches the approval queue for the current document and matches each queue entry to a
		/// reviewer-grid row by APRV_autoinc_key. Queue entries with no matching row are ignored.
		/// </summary>
		private void SetReviewers()
		{
			ClearReviewers();
			IEnumerable<ApproverQueueModel> queue;
			using (PurchaseOrdersBLL bll = new PurchaseOrdersBLL(Logger, DataAccess))
			{
				queue = bll.GetApproverQueue(DocumentState.Id);
			}
			SetApprover(queue);
			foreach (ApproverQueueModel queueItem in queue)
			{
				for (int i = GridReviewer.Rows.Fixed; i < GridReviewer.Rows.Count; i++)
				{
					if ((int)GridReviewer[i, "APRV_autoinc_key"] == queueItem.APRV_autoinc_key)
					{
						GridReviewer[i, "Approval"] = queueItem.Approval;
						// An Approval of 0, 1 or 2 colours the row; -1 leaves its style as it is.
						switch (queueItem.Approval)
						{
							case -1: break;
							case 0:
								GridReviewer.Rows[i].StyleNew.BackColor = ColorUnapproved;
								GridReviewer.Rows[i].StyleNew.ForeColor = GridDetail.Styles.Normal.ForeColor;
								break;
							case 1:
								GridReviewer.Rows[i].StyleNew.BackColor = ColorApproved;
								GridReviewer.Rows[i].StyleNew.ForeColor = Color.Black;
								break;
							case 2:
								GridReviewer.Rows[i].StyleNew.BackColor = ColorRejected;
								GridReviewer.Rows[i].StyleNew.ForeColor = Color.Black;
								break;
						}

						GridReviewer[i, "Selection"] = true;
						// When APRV_MANDO_Rev is 1 the row keeps the queue entry's own lock.
						// Otherwise the row follows the document's lock.
						if (queueItem.APRV_MANDO_Rev == 1)
							GridReviewer[i, "Locked"] = queueItem.Locked;
						else
							GridReviewer[i, "Locked"] = DocumentState.Locked;

						break;
					}
				}
			}
		}
		/// <summary>
		/// Sets the buttons, context-menu items and header locks for each DocumentState.Crud value.
		/// New and Ready also reset the form through Initialize and clear the reviewers.
		/// </summary>
		private void SetView()
		{
			switch (DocumentState.Crud)
			{
				case State.Add:
					BtnAddLine.Enabled = false;
					BtnAddNew.Enabled = false;
					BtnCancel.Visible = true;
					BtnExit.Visible = false;
					BtnDelete.Enabled = false;
					BtnPrint.Enabled = false;
					BtnSave.Enabled = true;
					BtnShipping.Enabled = true;
					CtxOptComments.Enabled = true;
					CtxPrintRequisition.Enabled = false;
					LockHeader(true, true, true, true, true, true, true, true, true);
					txtQuantity.Text = "0";
					txtUnitP.Text = string.Format((IFormatProvider)CultureInfo.CurrentCulture, "{0:C2}", "0.00");
					txtAmount.Text = string.Format((IFormatProvider)CultureInfo.CurrentCulture, "{0:C2}", "0.00");
					txtMonthly.Text = string.Format((IFormatProvider)CultureInfo.CurrentCulture, "{0:C2}", "0.00");
					txtRemarks.Clear();
					GrpDetails.Enabled = false;
					txtRemarks.Focus();
					break;
				case State.Edit:
					BtnAddLine.Enabled = true;
					BtnAddNew.Enabled = true;
					BtnDelete.Enabled = true;
					BtnExit.Visible = true;
					BtnCancel.Visible = false;
					BtnPrint.Enabled = true;
					BtnSave.Enabled = true;
					BtnShipping.Enabled = true;
					CtxOptComments.Enabled = true;
					CtxPrintRequisition.Enabled = true;
					LockHeader(false, false, false, false, false, false, false, false, false);
					GrpDetails.Enabled = true;
					break;
				case State.New:
					BtnAddLine.Enabled = false;
					BtnAddNew.Enabled = false;
					BtnCancel.Visible = true;
					BtnExit.Visible = false;
					BtnDelete.Enabled = false;
					BtnPrint.Enabled = false;
					BtnSave.Enabled = true;
					BtnShipping.Enabled = true;
					CtxOptComments.Enabled = false;
					CtxPrintRequisition.Enabled = false;
					// Only the first two header flags are set here. New also resets the status to
					// "O", while Ready clears it to null.
					LockHeader(true, true, false, false, false, false, false, false, false);
					accountControl1.SetFiscalYear(FiscalYear);
					accountControl1.SetFund(Convert.ToInt32(Fund));

					GrpDetails.Visible = true;
					Initialize();
					DocumentState.Status = "O";
					ClearReviewers();
					break;
				case State.Ready:
					BtnAddLine.Enabled = false;
					BtnAddLine.Visible = true;
					BtnAddNew.Enabled = true;
					BtnComment.Visible = false;
					BtnExit.Visible = true;
					BtnCancel.Visible = false;
					BtnDelete.Enabled = false;
					BtnPrint.Enabled = true;
					BtnSave.Enabled = false;
					BtnShipping.Enabled = false;
					CboApprover.Enabled = true;
					CtxOptComments.Enabled = false;
					CtxOptViewPurchaseDetail.Visible = false;
					CtxPrintPurchaseOrder.Visible = false;
					CtxPrintRequisition.Enabled = false;
					GrpDetails.Visible = true;

					accountControl1.SetFiscalYear(FiscalYear);
					accountControl1.SetFund(Convert.ToInt32(Fund));

					cboFisyr.EndUpdate();
					cboFund.EndUpdate();

					LockHeader(false, false, false, false, false, false, false, false, false);
					Initialize();
					DocumentState.Status = null;
					ClearReviewers();
					break;
				case State.View:
					BtnAddLine.Enabled = false;
					BtnAddNew.Enabled = true;
					BtnCancel.Enabled = true;
					BtnDelete.Enabled = false;
					BtnPrint.Enabled = true;
					BtnSave.Enabled = false;
					BtnShipping.Enabled = true;
					CtxPrintRequisition.Enabled = true;
					CtxOptComments.Enabled = true;
					// View passes false for the first three header flags and true for the other
					// six, and leaves Save disabled.
					LockHeader(false, false, false, true, true, true, true, true, true);
					break;
			}
		}

		private void SetWorkFlow()
		{
			ClearWorkFlow();
            // A document that has not been saved (Id below 1) has no purchase orders or warrants,
            // so the panel is left cleared.
            if (DocumentState.Id < 1) { return; }

            // GET PURCHASE ORDER INFORMATION

            using (RequisitionsBLL requisitionsBLL = new RequisitionsBLL(Logger, DataAccess))
            {
                IEnumerable<PurchaseOrderModel> purchaseOrders = requisitionsBLL.GetPurchaseOrder(DocumentState.Id, true);

                // Only the first purchase order is shown. The loop breaks after copying it.
                foreach (PurchaseOrderModel item in purchaseOrders)
                {
                    ChkWrkPOApproved.Checked = true;
                    TxtWrkPO.Text = item.APPO_encnum;
                    LblWrkPOIssued.Text = string.Format("{0:dd MMM yyyy}", item.APPO_date);
                    break;
                }
                // Any purchase order at all makes the menu items for viewing and printing it
                // visible.
                if (purchaseOrders.Count() > 0)
                {
                    CtxOptViewPurchaseDetail.Visible = true;
                    CtxPrintPurchaseOrder.Visible = true;
                }
            }

            // GET WARRANT INFORMATION
            using (WarrantBLL warrantBLL = new WarrantBLL(Logger, DataAccess))
            {
                IEnumerable<WarrantModel> warrants = warrantBLL.GetCheck(DocumentState.Id, true);
                foreach (WarrantModel item in warrants)
                {
                    ChkWrkCheckIssued.Checked = true;
                    LblWrkChkIssued.Text = string.Format("{0:dd MMM yyyy}", item.CHKS_date);
                    TxtWrkCheck.Text = item.CHKS_number;
                    break;
                }


                // Keeps one warrant per CHKS_number, in check-number order, so a check that
                // appears on several rows is listed only once.
                IEnumerable<WarrantModel> distinctWarrants = warrants
                    .OrderBy(x => x.CHKS_number)
                    .GroupBy(x => x.CHKS_number)
                    .Select(y => y.FirstOrDefault());

                cboWrkChecks.DataSource = distinctWarrants.ToList();
                cboWrkChecks.DisplayMember = "CHKS_number";
                cboWrkChecks.ValueMember = "CHKS_number";
                // With more than one distinct check, the single text box gives way to the combo
                // and the label reads "Multiple :". With one check, the text box filled above
                // stays in view.
                if (cboWrkChecks.Items.Count > 1)
                {
                    cboWrkChecks.SelectedIndex = 0;
                    cboWrkChecks.Visible = true;
                    LblWrkWarrant.Text = "Multiple :";
                    TxtWrkCheck.Visible = false;
                }
            }

            // Adds up the line totals, leaving out lines whose RQDT_status is "D". Lines of 100,
            // 50 (status D) and 25 give 125.00.
            decimal budgetBalance = RequisitionProp.Where(s => s.RQDT_status != "D").Sum(s => s.RQDT_totalp);
			TxtWrkBalance.Text = string.Format("{0:#,##0.00;-#,##0.00}", budgetBalance);
			decimal FundBudType = accountControl1.BudgetBalance;
			TxtWrkBudgetBalance.Text = string.Format("{0:#,##0.00;-#,##0.00}", FundBudType);
		}

		/// <summary>
		/// Exactly one branch runs, chosen in this order: all funds, then group, then user. If none
		/// applies, 0.00 is shown. The queries run on the thread pool, and the text box is set
		/// after the awaited result comes back. Callers cannot await this method.
		/// </summary>
		private async void GetSubmitterBalance()
		{
			decimal bal = 0;
			if (AccessAllFunds)
            {
				using (BudgetDAL bll = new BudgetDAL(Logger, DataAccess, FiscalYear))
				{
					bal = (await Task.Run(() => bll.GetBudgetBalanceAllFunds(false))).BudgetBalance;
				}
			}
			if (GroupAccountId > 0 && !AccessAllFunds)
			{
				using (BudgetDAL bll = new BudgetDAL(Logger, DataAccess, FiscalYear))
				{
					bal = (await Task.Run(() => bll.GetBudgetBalanceByGroup(GroupAccountId, false))).BudgetBalance;
				}
			}
			if (PassId > 0 && GroupAccountId == 0 && !AccessAllFunds)
			{
				using (BudgetDAL bll = new BudgetDAL(Logger, DataAccess, FiscalYear))
				{
					bal = (await Task.Run(() => bll.GetBudgetBalanceByUser(PassId, false))).BudgetBalance;
				}
			}
			TxtWrkSubmitterBalance.Text = string.Format("{0:#,##0.00;-#,##0.00}", bal);
		}

		#endregion


		#region DB_Methods

		/// <summary>
		/// Hands every element of RequisitionProp to the data layer and returns whatever
		/// DeleteRequisition returns.
		/// </summary>
		private int OnDelete()
		{
			int intReturn;
			using (RequisitionsBLL bll = new RequisitionsBLL(Logger, DataAccess))
			{
				intReturn = bll.DeleteRequisition(RequisitionProp.ToList());
			}
			OnDocumentChanged();
			return intReturn;
		}

		/// <summary>
		/// Removes only the detail line DocumentState.DetailId from requisition DocumentState.Id.
		/// </summary>
		private int OnDeleteItem()
		{
			Console.WriteLine(DocumentState.DetailId);
			int intReturn = 0;
			using (RequisitionsBLL bll = new RequisitionsBLL(Logger, DataAccess))
			{
				intReturn = bll.DeleteRequisitionItem(DocumentState.Id, DocumentState.DetailId);
			}
			OnDocumentChanged();
			return intReturn;
		}

		/// <summary>
		/// Adds one new detail line. If validation fails it turns Save back on and returns 0
		/// without calling the data layer.
		/// </summary>
		private int OnSaveAddLine()
		{
			if (!OnValidate())
			{
				BtnSave.Enabled = true;
				return 0;
			}
			// This runs before any amount box is read, so the parsing below sees whatever
			// FixPricedAmount leaves in the text boxes.
			FixPricedAmount();
			// Strips every character except digits, '.', ',' and '-'. "$1,234.50" becomes
			// "1,234.50", which decimal.Parse reads as 1234.50.
			CheckInventory(decimal.Parse(Regex.Replace(txtAmount.Text, "[^0-9.,-]", "")), accountControl1.Dimension5);
			int intReturn;
			// Header values come from DocumentState and the header controls. The line is new, so
			// it has no RQDT_autoinc_key, a sequence of 0 and a status of "O".
			RequisitionModel reqModel = new RequisitionModel
			{
				Id = DocumentState.Id,
                SYSI_id_num = SystemId,
                APRQ_fisyr = DocumentState.FiscalYear,
				APRQ_fund = DocumentState.Fund,
				APRQ_reqnum = DocumentState.Number,
				APRQ_status = DocumentStatus,
				POTY_id_num = PurchaseOrderType,
				VEND_id_num = VendorId,
				SHTO_id_num = ShippingId,
				BTO_id_num = BillingId,
				APRQ_gendesc = txtDescription.Text,
				APRQ_remarks = txtComments.Text,
				APRQ_attn = txtAttention.Text,
				APRQ_ven_attn = txtVendAttention.Text,
				APRQ_date = DtpIssued.Value,
				APRQ_encnum = "",
				APRQ_orig_user = DocumentState.OwnerId,
				APRQ_last_user = PassId.ToString(),
				RQDT_sequence = 0,
				RQDT_status = "O",
				RQDT_qty = int.Parse(txtQuantity.Text),
				RQDT_unitp = decimal.Parse(txtUnitP.Text.Replace("$", "")),
				RQDT_totalp = decimal.Parse(Regex.Replace(txtAmount.Text, "[^0-9.,-]", "")),
				RQDT_acct_key = AccountId,
				RQDT_descr = txtRemarks.Text,
				RQDT_exp_amount = decimal.Parse(txtMonthly.Text.Replace("$", "")),
				RQDT_inv_type = InventoryYN
			};

			using (RequisitionsBLL bll = new RequisitionsBLL(Logger, DataAccess))
			{
				intReturn = bll.AddRequisitionItem(reqModel);
			}

			OnDocumentChanged();
			return intReturn;
		}

		private int OnSaveEdit()
		{
			int intReturn;

			// These parses run before OnValidate, so text that is not a number throws
			// FormatException before any validation message can appear.
			int quantity = int.Parse(txtQuantity.Text);
			decimal unit = decimal.Parse(Regex.Replace(txtUnitP.Text, "[^0-9.,-]", ""));
			decimal amount = decimal.Parse(Regex.Replace(txtAmount.Text, "[^0-9.,-]", ""));
			string status = "";
			if (!OnValidate())
			{
				BtnSave.Enabled = true;
				return 0;
			}
			FixPricedAmount();
			// Changes in account, quantity, unit price or total are only written to the console;
			// they do not change what is saved.
			if (DocumentState.AccountId != AccountId)
			{
				Console.WriteLine($"Old={DocumentState.AccountId} - New={AccountId}");
			}
			if (DocumentState.Quantity != quantity)
			{
				Console.WriteLine($"Old={DocumentState.Quantity} - New={quantity}");
			}
			if (DocumentState.UnitPrice != unit)
			{
				Console.WriteLine($"Old={DocumentState.UnitPrice} - New={unit}");
			}
			if (DocumentState.TotalPrice != amount)
			{
				Console.WriteLine($"Old={DocumentState.TotalPrice} - New={amount}");
			}
			status = DocumentStatus;
			// A status of "H" is saved as "O"; any other status is saved unchanged.
			if (DocumentStatus == "H") { status = "O"; }

			CheckInventory(decimal.Parse(Regex.Replace(txtAmount.Text, "[^0-9.,-]", "")), accountControl1.Dimension5);
			// Same fields as the add path, plus RQDT_autoinc_key, which identifies the existing
			// line to update.
			RequisitionModel reqModel = new RequisitionModel
			{
				Id = DocumentState.Id,
                SYSI_id_num = SystemId,
                APRQ_fisyr = DocumentState.FiscalYear,
				APRQ_fund = DocumentState.Fund,
				APRQ_reqnum = DocumentState.Number,
				APRQ_status = status,
				POTY_id_num = PurchaseOrderType,
				VEND_id_num = VendorId,
				SHTO_id_num = ShippingId,
				BTO_id_num = BillingId,
				APRQ_gendesc = txtDescription.Text,
				APRQ_remarks = txtComments.Text,
				APRQ_attn = txtAttention.Text,
				APRQ_ven_attn = txtVendAttention.Text,
				APRQ_date = DtpIssued.Value,
				APRQ_encnum = "",
				APRQ_orig_user = DocumentState.OwnerId,
				APRQ_last_user = PassId.ToString(),
				RQDT_autoinc_key = DocumentState.DetailId,
				RQDT_sequence = 0,
				RQDT_status = "O",
				RQDT_qty = int.Parse(txtQuantity.Text),
				RQDT_unitp = decimal.Parse(txtUnitP.Text.Replace("$", "")),
				RQDT_totalp = decimal.Parse(Regex.Replace(txtAmount.Text, "[^0-9.,-]", "")),
				RQDT_acct_key = AccountId,
				RQDT_descr = txtRemarks.Text,
				RQDT_exp_amount = decimal.Parse(txtMonthly.Text.Replace("$", "")),
				RQDT_inv_type = InventoryYN
			};
			// The reviewer selections are collected from the grid and saved together with the
			// requisition.
			List<ApproverQueueModel> approverQueueModels = BuildListOfApprovers();

			using (RequisitionsBLL bll = new RequisitionsBLL(Logger, DataAccess))
			{
				// The account and total from before the edit are passed along with the edited
				// model.
				intReturn = bll.UpdateRequisition(reqModel, approverQueueModels, DocumentState.AccountId, DocumentState.TotalPrice, false);
			}
			OnDocumentChanged();
			return intReturn;
		}
		#endregion

		#region Validations

		/// <summary>
		/// Each failing check replaces the message and code set by the ones before it, so only the
		/// last failure in code order is shown and focused. For example, empty remarks together
		/// with no vendor reports the vendor.
		/// </summary>
		private bool OnValidate()
		{
			int intReturn = 0;
			string strReturn = "";

			if (AccountId < 1)
			{
				strReturn = "Account id invalid or missing!";
				intReturn = 11;
				// A missing account is forgiven when accountControl1.Validate() returns true.
				if (accountControl1.Validate())
				{
					strReturn = "";
					intReturn = 0;
				}
			}

			if (txtRemarks.Text.Length < 1)
			{
				strReturn = "Remarks Invalid Or Missing!";
				intReturn = 10;
			}

			if (FiscalYear < 2000)
			{
				strReturn = "Fiscal Year Invalid Or Missing!";
				intReturn = 1;
			}

			if (Fund.Length != 2)
			{
				strReturn = "Fund Invalid Or Missing!";
				intReturn = 2;
			}

			if (txtNumber.Text.Length < 1)
			{
				strReturn = "Requisition Number Invalid Or Missing!";
				intReturn = 3;
			}

			if (VendorId < 1)
			{
				strReturn = "Vendor Invalid Or Missing!";
				intReturn = 4;
			}

			if (txtDescription.Text.Length < 1)
			{
				strReturn = "General Description Invalid Or Missing!";
				intReturn = 5;
			}

			// The year is tested first, so OnVerifyDate is never called with a year such as 0,
			// which would make its DateTime constructor throw. A fiscal year below 2000 therefore
			// ends up showing this date message.
			if (FiscalYear < 2000 || !OnVerifyDate(FiscalYear, DtpIssued.Value))
			{
				strReturn = "Issued Date Not Within Fiscal Year!";
				intReturn = 6;
			}

			if (strReturn.Length > 0)
			{
				_ = MessageBox.Show(strReturn, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				// Moves the cursor to the control named in the message that is shown.
				switch (intReturn)
				{
					case 1:
						cboFisyr.Focus();
						break;
					case 2:
						cboFund.Focus();
						break;
					case 3:
						txtNumber.Focus();
						break;
					case 4:
						vendorControl1.Focus();
						break;
					case 5:
						txtDescription.Focus();
						break;
					case 6:
						DtpIssued.Focus();
						break;
					case 7:
						txtNumber.Focus();
						break;
					case 10:
						txtRemarks.Focus();
						break;
					case 11:
						accountControl1.Focus();
						break;
				}
				return false;
			}

			return true;
		}

		private bool OnVerifyDate(int fiscalYear, DateTime date)
		{
			DateTime startDate = new DateTime(fiscalYear - 1, 7, 1);
			DateTime endDate = new DateTime(fiscalYear, 6, 30);

			// A date passes only when it falls from 1 July before to 30 June of the given fiscal
			// year. For fiscal year 2024, 15 Mar 2024 passes and 1 Jul 2024 and 30 Jun 2023 fail.
			return (date.Date >= startDate && date.Date <= endDate) ? true : false;
		}

		#endregion
	}
}
