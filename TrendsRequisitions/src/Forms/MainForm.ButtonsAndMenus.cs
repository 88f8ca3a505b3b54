/*
 * Handles the main requisition form's button clicks and context-menu items. The button caption and
 * DocumentState.Crud decide what a click does. Most handlers set a new Crud state, wait for
 * SetView to rebuild the form for that state, and then move focus. Lines entered in New or Process
 * state are held in RequisitionMemory until Finish stores the requisition through OnSaveNew, while
 * Add and Edit save straight away and reload through GetRequisitionAsync. Dropdown buttons open
 * context menus whose items open other windows or print through RequisitionDoc, with the wait
 * cursor shown while each one runs.
 */
using System.ComponentModel;
using System;
using System.Drawing;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Linq;

using C1.Win.C1FlexGrid;
using Serilog;

using static CYBELIO.Utils.Extensions;

using CYBELIO.Trends.Data.BLL;

using CYBELIO.Trends.Data.Models;


using CYBELIO.Trends.Data;
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Utils;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Winforms.Forms;

using TrendsRequisitions.Reports;




namespace TrendsRequisitions.Forms
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// The button plays two roles chosen by its caption: "Add New" resets the form for a fresh
		/// requisition, and "Finish" stores the pending one. The two caption checks are separate
		/// ifs, not else-if.
		/// </summary>
		private async void BtnAddNew_Click(object sender, EventArgs e)
		{
            if (BtnAddNew.Text == "Add New")
			{
				DocumentState.Crud = State.New;
				await Task.Run(() => { SetView(); });
				// Focus moves only after SetView has been awaited, so it lands on the number box
				// once the view has been rebuilt for State.New.
				txtNumber.InvokeIfRequired(() => txtNumber.Focus());
            }


            if (BtnAddNew.Text == "Finish")
			{
                // When shipping prompts are on there are two gates. If
                // PromptForShippingRequirement returns true, a ship-to is required and finishing
                // stops. Otherwise the user is asked about a shipping line, and answering Yes (the
                // default is No) returns to remarks without saving.
                if (AllowShippingPrompt == true)
				{
					if (this.PromptForShippingRequirement())
					{
						MessageBox.Show("You must select a Ship To recipient under the\r\nShipping button to continue !", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						if (BtnShipping.Enabled)
						{
							BtnShipping.InvokeIfRequired(() => BtnShipping.Focus());
						}
						return;
					}
					else if (MessageBox.Show("Would you like to add a shipping line item\r\nbefore completing this requisition?", MsgBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
					{
						
						txtRemarks.InvokeIfRequired(() => txtRemarks.Focus());
						return;
					}
				}

				// OnSaveNew must return a positive value to go on; zero or less leaves the form
				// unchanged, with nothing reloaded, mailed or printed. The requisition is reloaded
				// before DocumentState.Id and the number are used for e-mail and printing.
				if (OnSaveNew() > 0)
				{
					// Get Requistion Details
					await GetRequisitionAsync();

					//If allowed send e-mail approval notifications to reviewers 
					if (AllowEmailReviewers)
					{
						await EmailApprovalNotificationAsync(DocumentState.Id);
					}

					if (MessageBox.Show("Would you like to print this new requisition?", MsgBoxTitle, MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
						try
						{
							Cursor.Current = Cursors.WaitCursor;
							cboFisyr.InvokeIfRequired(() => cboFisyr.Focus());

							// The using block disposes RequisitionDoc right after printing. A
							// printing exception is only written to the console and does not stop
							// the reset below.
							using (var rptDoc = new RequisitionDoc(BusinessLogic, SystemInfoProp))
							{
								rptDoc.PrintRequisitionDoc(DocumentState.FiscalYear, DocumentState.Fund, DocumentState.Number);
							}
						}
						catch (Exception exc)
						{
							Console.WriteLine(exc);
						}
						finally
						{
							Cursor.Current = Cursors.Default;
						}
					}


					// Whether or not the user chose to print, the form returns to State.New, ready
					// for the next requisition.
					DocumentState.Crud = State.New;
					await Task.Run(() => { SetView(); });
					txtNumber.InvokeIfRequired(() => txtNumber.Focus());
				}

			}

		}

		/// <summary>
		/// Cancel steps back by state: Add goes to Edit, Edit goes to New, Process goes to New
		/// after confirmation, and MemoryEdit goes to Process. New stays New but reloads reviewers,
		/// and View changes nothing.
		/// </summary>
		private async void BtnCancel_Click(object sender, EventArgs e)
		{
			switch (DocumentState.Crud)
			{
				case State.Add:
					DocumentState.Crud = State.Edit;
					await Task.Run(() => SetView());
					await SetReviewersAsync();
					// Setting Row to -1 and then back changes the selection twice, so the grid's
					// row-change handling runs again for the same row. For example, with row 5
					// selected, Row goes 5, then -1, then 5.
					var row = GridDetail.Row;
					GridDetail.Row = -1;
					GridDetail.Row = row;
					break;
				case State.Edit:
					DocumentState.Crud = State.New;
					await Task.Run(() => SetView());
					break;
				case State.New:
					DocumentState.Crud = State.New;
					await SetReviewersAsync();
					await Task.Run(() => SetView());
					break;
				case State.Process:
					// Unsaved in-memory lines need confirmation, and only Yes cancels; No, Cancel
					// or closing the box keeps them and focuses remarks. With 3 lines the message
					// reads "You Have 3 Line Item(s)".
					if (RequisitionMemory.Count > 0)
					{
						if (MessageBox.Show($"You Have {RequisitionMemory.Count} Line Item(s) Ready To Save.\r\n\r\n" +
									$"Are You Sure You Would Like To Cancel?", MsgBoxTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
						{
							txtRemarks.InvokeIfRequired(() => txtRemarks.Focus());
							return;
						}
					}

					DocumentState.Crud = State.New;
					await SetReviewersAsync();
                    await Task.Run(() => SetView());
					break;
				case State.MemoryEdit:
					DocumentState.Crud = State.Process;
					await Task.Run(() => SetView());
					// GridTemp is enabled again once the view is back in Process state.
					GridTemp.Enabled = true;
					txtQuantity.InvokeIfRequired(() => txtQuantity.Focus());
					break;
				case State.View:
					break;
			}

			// Every branch reaches this line except the Process case where the user declined to
			// cancel.
			txtNumber.InvokeIfRequired(() => txtNumber.Focus());
		}

		private void BtnComment_Click(object sender, EventArgs e)
		{
		}


		/// <summary>
		/// Toggles the comments panel. The detail and billing panels show exactly when comments are
		/// hidden, and the window is resized only in State.New.
		/// </summary>
		private async void btnCommentExists_Click(object sender, EventArgs e)
		{
			GrpComments.Visible = !GrpComments.Visible;
			if (DocumentState.Crud == State.New)
			{
				await SetFormSizeAsync(GrpComments.Visible);

			}

			GrpDetail.Visible = !GrpComments.Visible;
			GrpBilling.Visible = !GrpComments.Visible;

			// With this caption the next BtnShipping click takes its second path, which hides
			// billing and shows detail.
			BtnShipping.InvokeIfRequired(() => BtnShipping.Text = "Billing/Shipping");
		}


		private void BtnDelete_Click(object sender, EventArgs e)
		{
			// The menu opens just below the button, 15 pixels right of its left edge and 2 below
			// its bottom. The options and print menus use the same placement.
			BtnDelete.InvokeIfRequired(() => CtxDelete.Show(this, new Point(BtnDelete.Left + 15, BtnDelete.Top + BtnDelete.Height + 2)));
		}

		private void BtnExit_Click(object sender, EventArgs e)
		{
			this.Close();
        }

		private async void BtnFocus_Click(object sender, EventArgs e)
		{
			// BtnFocus works as a load trigger: entering it clicks it, and the click reloads the
			// requisition unless DontGetReqLoad is set.
			if (!DontGetReqLoad)
			{
				await GetRequisitionAsync();
			}
		}

		private void BtnFocus_Enter(object sender, EventArgs e)
		{
			BtnFocus.PerformClick();
        }


        private void BtnOptions_Click(object sender, EventArgs e)
		{
			BtnOptions.InvokeIfRequired(() => CtxOptions.Show(this, new Point(BtnOptions.Left + 15, BtnOptions.Top + BtnOptions.Height + 2)));
		}

		private void BtnPrint_Click(object sender, EventArgs e)
		{
			BtnPrint.InvokeIfRequired(() => CtxPrint.Show(this, new Point(BtnPrint.Left + 15, BtnPrint.Top + BtnPrint.Height + 2)));
		}

		private void BtnSave_Click(object sender, EventArgs e)
		{
			// Save disables itself before any branch runs, so a second click cannot start another
			// save during this one.
			BtnSave.InvokeIfRequired(() => BtnSave.Enabled = false);

			switch (DocumentState.Crud)
			{
				// In Add and Edit the line is written straight away and the requisition reloaded.
				// CurrentIndex gets the row count first, so 4 rows give an index of 4.
				case State.Add:
					if (OnSaveAddLine() > 0)
					{
						CurrentIndex = GridDetail.Rows.Count;
						GetRequisitionAsync();
					}
					break;
				case State.Edit:
					if (OnSaveEdit() > 0)
					{
						GetRequisitionAsync();
					}
					break;

				case State.New:
				case State.Process:
					// In New or Process the line is only kept in memory, and the state moves to
					// Process so more lines can be added before Finish.
					if (OnSaveInMemory())
					{
						DocumentState.Crud = State.Process;
						SetView();
						txtQuantity.InvokeIfRequired(() => txtQuantity.Focus());
					}
					break;
				case State.MemoryEdit:
					if (MemoryUpdateItem())
					{
						DocumentState.Crud = State.Process;

						SetView();
						GridTemp.Enabled = true;

						txtQuantity.InvokeIfRequired(() => txtQuantity.Focus());
					}
					break;
				default:
					break;
			}

			// SaveConverter runs after every save attempt, whether it succeeded or not. The
			// reviewer list is also saved when AllowSavedReviewers is 1, the value set by the
			// options toggle.
			SaveConverter();
			if (AllowSavedReviewers == 1)
			{
				SaveReviewerList();
			}
		}

		private async void BtnShipping_Click(object sender, EventArgs e)
		{
			try
			{
				// The caption tracks the panel. "Shipping Info" means billing is hidden, so this
				// click shows billing, hides detail and comments, and changes the caption to "<<
				// Shipping". Any other caption takes the closing path below.
				if (BtnShipping.Text == "Shipping Info")
				{
					BtnShipping.InvokeIfRequired(() => BtnShipping.Text = "<< Shipping");

					//-- If the form is in new mode, we'll change the window size, in other modes we leave it as is for now. 
					if (DocumentState.Crud == State.New)
					{
						await SetFormSizeAsync(true);
					}

					GrpBilling.InvokeIfRequired(() => GrpBilling.Visible = true);
					GrpDetail.InvokeIfRequired(() => GrpDetail.Visible = false);
					GrpComments.InvokeIfRequired(() => GrpComments.Visible = false);
					// The text is selected before focus, so typing replaces the current entry.
					cboShipping.InvokeIfRequired(() => cboShipping.SelectAll());
					cboShipping.InvokeIfRequired(() => cboShipping.Focus());
					return;
				}

				BtnShipping.InvokeIfRequired(() => BtnShipping.Text = "Shipping Info");

				//-- If the form is in new mode, we'll change the window size, in other modes we leave it as is for now. 
				GrpBilling.InvokeIfRequired(() => GrpBilling.Visible = false);
				if (DocumentState.Crud == State.New)
				{
					await SetFormSizeAsync(false);
				}
				GrpDetail.InvokeIfRequired(() => GrpDetail.Visible = true);

			}
			catch (Exception exc)
			{
				Console.WriteLine(exc.Message);
			}
		}

		private void CtxDelete_Opening(object sender, CancelEventArgs e)
		{
		}


		private async void CtxDeleteRequisition_Click(object sender, EventArgs e)
		{
			BtnDelete.InvokeIfRequired(() => BtnDelete.Enabled = false);
			// The number is kept so the messages after the delete show the number that was
			// confirmed, even after the state has been reset.
			var holdNumber = DocumentState.Number;


			if (MessageBox.Show($"Delete Requisition [{DocumentState.Number}] From The System?", MsgBoxTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				// OnDelete runs on a worker thread. Only a return of exactly 1 counts as success;
				// any other value shows the failure message and enables the delete button again.
				if (await Task.Run(() => OnDelete()) == 1)
				{
					DocumentState.Crud = State.New;
					await Task.Run(() => SetView());

					// This notice is shown only when OnDelete returned 1.
					MessageBox.Show($"Requisition [{holdNumber}] Deleted From The System!", MsgBoxTitle);
				}
				else
				{
					MessageBox.Show($"Failed to delete requisition [{holdNumber}].", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
					BtnDelete.InvokeIfRequired(() => BtnDelete.Enabled = true);
				}

				txtNumber.InvokeIfRequired(() => txtNumber.Focus());

			}
			else
			{
				BtnDelete.InvokeIfRequired(() => BtnDelete.Enabled = true);
				txtNumber.InvokeIfRequired(() => txtNumber.Focus());
			}
		}


		private async void CtxDeleteRequisitionItem_Click(object sender, EventArgs e)
		{
			try
			{
				BtnDelete.InvokeIfRequired(() => BtnDelete.Enabled = false);
				// The prompt shows DocumentState's number, total price and remarks. Only Yes goes
				// on, and the default is No.
				if (MessageBox.Show(string.Format("Delete Selected Item From Requisition [{0}] ?\r\n\r\nTotal Price: {1}\r\nRemarks: {2}", DocumentState.Number, DocumentState.TotalPrice, DocumentState.Remarks), MsgBoxTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				{
					// Success again means exactly 1. The requisition is reloaded before the
					// confirmation appears.
					if (await Task.Run(() => OnDeleteItem()) == 1)
					{
						await GetRequisitionAsync();
						MessageBox.Show("Requisition Item Deleted", MsgBoxTitle);
						txtNumber.InvokeIfRequired(() => txtNumber.Focus());
					}
					else
					{
						MessageBox.Show("Failed to delete the requisition item.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
						BtnDelete.InvokeIfRequired(() => BtnDelete.Enabled = true);
						txtNumber.InvokeIfRequired(() => txtNumber.Focus());
					}
				}
				else
				{
					BtnDelete.InvokeIfRequired(() => BtnDelete.Enabled = true);
					txtNumber.InvokeIfRequired(() => txtNumber.Focus());
				}
			}
			catch (Exception exc)
			{
				// Any exception enables the delete button again so the user can retry.
				MessageBox.Show($"An error occurred: {exc.Message}", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				BtnDelete.InvokeIfRequired(() => BtnDelete.Enabled = true);
			}
		}

		private void CtxOptAdjustBudget_Click(object sender, EventArgs e)
		{
			try
			{
				// The wait cursor is reset in finally, so it lasts only while the window is built.
				// Show opens the window modelessly.
				Cursor.Current = Cursors.WaitCursor;
				cboFisyr.InvokeIfRequired(() => cboFisyr.Focus());

				var adjustBudgetForm = new AdjustBudgetForm(this.BusinessLogic, this.PassId, this.FiscalYear, this.Fund, AllowSharedBudget, AllowSharedMoveBudget);
				adjustBudgetForm.Show();

			}
			catch (Exception exc)
			{
				Console.WriteLine(exc.Message);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void CtxOptComments_Click(object sender, EventArgs e)
		{
			// Works like btnCommentExists_Click, but resets the shipping caption to "Shipping
			// Info", so the next shipping click opens billing.
			GrpComments.Visible = !GrpComments.Visible;
			if (DocumentState.Crud == State.New)
			{
				SetFormSizeAsync(GrpComments.Visible);

			}

			GrpDetail.Visible = !GrpComments.Visible;
			GrpBilling.Visible = !GrpComments.Visible;
			BtnShipping.Text = "Shipping Info";

		}

		private void CtxOptDisplayAll_Click(object sender, EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				cboFisyr.InvokeIfRequired(() => cboFisyr.Focus());

				var display = new FrmDisplay(this.BusinessLogic, this.FiscalYear, this.Fund, this.PassId);
				// Choosing a document in this window raises DocumentSelected, which
				// OnFrmDisplay_DocumentSelected handles. The status window uses the same handler.
				display.DocumentSelected += OnFrmDisplay_DocumentSelected;

				display.Show();
			}
			catch (Exception exc)
			{
				MessageBox.Show(exc.Message, "Display All");
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void CtxOptDisplayReviewed_Click(object sender, EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				cboFisyr.InvokeIfRequired(() => cboFisyr.Focus());

				var frmReviewed = new FrmReviewed(this.BusinessLogic, this.PassId, this.FiscalYear, this.Fund);

				frmReviewed.Show();
			}
			catch (Exception exc)
			{
				MessageBox.Show(exc.Message, "Display Reviewer Status");
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void CtxOptDisplayStatus_Click(object sender, EventArgs e)
		{
			var count = 0;
			// The count comes from a new RequisitionsBLL that is disposed right after the query.
			using (var BLL = new RequisitionsBLL(this.Logger, this.DataAccess)) {
			  count = BLL.GetRequisitions(this.FiscalYear, this.Fund, this.PassId).Count();
			}


			// With no requisitions the status window is skipped, except when PassId is 32, which
			// opens it anyway.
			if (count < 1 && this.PassId != 32)
			{
				MessageBox.Show("There Are No Requisitions Available For Viewing.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				cboFisyr.InvokeIfRequired(() => cboFisyr.Focus());
				return;
			}

			try
			{
				Cursor.Current = Cursors.WaitCursor;
				cboFisyr.InvokeIfRequired(() => cboFisyr.Focus());

				var frmStatus = new FrmStatus(this.BusinessLogic, this.PassId, this.FiscalYear, this.Fund);
				frmStatus.DocumentSelected += OnFrmDisplay_DocumentSelected;

				frmStatus.Show();
			}
			catch (Exception exc)
			{
				MessageBox.Show(exc.Message, "Display Status");
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void CtxOptImportBlankets_Click(object sender, EventArgs e)
		{
			// Does nothing when ImportBlanket is false.
			if (!ImportBlanket)
				return;

			try
			{
				Cursor.Current = Cursors.WaitCursor;
				cboFisyr.InvokeIfRequired(() => cboFisyr.Focus());

				// The blanket form gets one less than the fiscal-year box value, so 25 gives 24.
				// Non-numeric text makes int.Parse throw, and the catch writes it to the console.
				var blanketForm = new FrmBlanket(this.Logger, this.DataAccess, int.Parse(cboFisyr.Text) - 1);
				blanketForm.Show();

			}
			catch (Exception exc)
			{
				Console.WriteLine(exc.Message);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}

		}

		private void CtxOptSaveReviewer_Click(object sender, EventArgs e)
		{
			// The menu check and AllowSavedReviewers stay in step (checked gives 1, unchecked
			// gives 0). The value is stored as "1" or "0" under Trends/Settings/DefSelect.
			CtxOptSaveReviewer.Checked = !CtxOptSaveReviewer.Checked;
			AllowSavedReviewers = (CtxOptSaveReviewer.Checked == true) ? 1 : 0;

			modSettings.SaveSettingDB("Trends", "Settings", "DefSelect", Convert.ToString(AllowSavedReviewers));
			cboFisyr.InvokeIfRequired(() => cboFisyr.Focus());

		}

		private void CtxOptViewPurchaseDetail_Click(object sender, EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				cboFisyr.InvokeIfRequired(() => cboFisyr.Focus());

				// Opens purchase activity for the loaded requisition's DocumentState.Id.
				var frmPO = new FrmPOActivityAP(this.Logger, this.DataAccess, DocumentState.Id, true);
				frmPO.Show();

			}
			catch (Exception e2)
			{
				Console.WriteLine(e2.Message);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void CtxPrintBudgetDetail_Click(object sender, EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				cboFisyr.InvokeIfRequired(() => cboFisyr.Focus());

				// Both budget reports use the form's FiscalYear, GroupAccountId and PassId rather
				// than the loaded requisition; the summary also passes AccessAllFunds.
				using (var rptDoc = new RequisitionDoc(BusinessLogic, SystemInfoProp))
				{
					rptDoc.PrintBudgetDetail(FiscalYear, GroupAccountId, PassId);
				}
			}
			catch (Exception exc)
			{
				Console.WriteLine(exc);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}


		}

		private void CtxPrintBudgetSummary_Click(object sender, EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				cboFisyr.InvokeIfRequired(() => cboFisyr.Focus());

				using (var rptDoc = new RequisitionDoc(BusinessLogic, SystemInfoProp))
				{
					rptDoc.PrintBudgetSummary(FiscalYear, GroupAccountId, PassId, AccessAllFunds);
				}
			}
			catch (Exception exc)
			{
				Console.WriteLine(exc);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void CtxPrintRequistionToEncumbrances_Click(object sender, EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				cboFisyr.Focus();

				using (var rptDoc = new RequisitionDoc(BusinessLogic, SystemInfoProp))
				{
					// Prints encumbrances by user for the form's FiscalYear and PassId.
					rptDoc.PrintRequisitionEncumbrancesByUser(FiscalYear, PassId, false);
				}
			}
			catch (Exception exc)
			{
				Console.WriteLine(exc.Message);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}



		private void CtxPrintPrimLevelBudget_Click(object sender, EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				cboFisyr.InvokeIfRequired(() => cboFisyr.Focus());

				// Primary-level budgets open a selection window instead of printing directly.
				var printing = new FrmSelectPrint(BusinessLogic, FrmSelectPrint.ReportingType.Primary, this.FiscalYear, this.PassId);
				printing.Show();

			}
			catch (Exception exc)
			{
				Console.WriteLine(exc.Message);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}


		private void CtxPrintPurchaseOrder_Click(object sender, EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				cboFisyr.InvokeIfRequired(() => cboFisyr.Focus());

				using (var rptDoc = new RequisitionDoc(BusinessLogic, SystemInfoProp))
				{

					// The purchase order is printed for the loaded requisition's DocumentState.Id.
					rptDoc.PrintPurchaseOrder(DocumentState.Id, false);
				}
			}
			catch (Exception exc)
			{
				Console.WriteLine(exc);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
	}
}
