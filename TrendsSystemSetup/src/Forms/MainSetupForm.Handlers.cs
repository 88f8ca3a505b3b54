/*
 * Event handlers for the main setup form. Some enable, disable or clear dependent checkboxes when
 * their controlling box changes, some filter key input in numeric text boxes, and one reformats a
 * currency amount when the box loses focus. Others read and write the logo placement coordinates
 * in the design-values table, clear or load the stored logo, and open child forms that share the
 * form's BusinessLogic object. Edit rights come from comparing AccessLevel with
 * MenuAccess.EditDataMode. The exit button's caption decides whether it cancels editing or closes
 * the form.
 */
using CYBELIO.Trends.Data;
using Serilog;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using ToolTip = System.Windows.Forms.ToolTip;
using TrendsGlobals = CYBELIO.Trends.Data.TrendsGlobals;

namespace TrendsSystemSetup.Forms
{
	internal partial class MainSetupForm : Form
	{
		#region Constructor
		[System.Diagnostics.DebuggerNonUserCode]
		public MainSetupForm()
		{
			// Builds the designer controls that every handler below reads and writes.
			InitializeComponent();
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected override void Dispose(bool Disposing)
		{
			// Disposing is true only for an explicit Dispose call, and components stays null when
			// the designer put nothing in it, so both are checked.
			if (Disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(Disposing);
		}
		#endregion

		#region Private Methods
		private void SetControlReadonly()
		{
			// Each of these six buttons is enabled only when AccessLevel is at least EditDataMode,
			// and any lower level disables all of them.
			this.btnSaveChanges.Enabled = this.AccessLevel >= (int)MenuAccess.EditDataMode;
			this.btnSchoolLogo.Enabled = this.AccessLevel >= (int)MenuAccess.EditDataMode;
			this.btnSignature.Enabled = this.AccessLevel >= (int)MenuAccess.EditDataMode;
			this.btnBillToTab1.Enabled = this.AccessLevel >= (int)MenuAccess.EditDataMode;
			this.btnShipToTab1.Enabled = this.AccessLevel >= (int)MenuAccess.EditDataMode;
			this.btnDiskConfigTab2.Enabled = this.AccessLevel >= (int)MenuAccess.EditDataMode;
		}
		private void ResizeCustom()
		{
			
		}

		private void cboFYTab2_SelectedIndexChanged(object sender, EventArgs e)
		{

		}

        private void chkEmailPOTab3_CheckedChanged(object sender, System.EventArgs e)
        {
            // Both request-email boxes follow the PO box's Checked value but keep their own
            // checked state here; chkEmailPO_CheckStateChanged also clears them.
            chkEmailReqConvertTab3.Enabled = chkEmailPOTab3.Checked;
            chkEmailReqReviewtab3.Enabled = chkEmailPOTab3.Checked;
        }

        private void chkEmailAWSTab3_CheckedChanged(object sender, EventArgs e)
        {
            // The server box is usable only while AWS mail is off; chkEmailAWS_CheckStateChanged
            // sets it the same way, together with the SMTP combo and its label.
            txtSmtpServerTab3.Enabled = !chkEmailAWSTab3.Checked;
        }

        private void Decimal_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Runs before the key reaches the box. An empty box is first set to "0.00", and that
			// text already holds a dot, so a dot typed next is rejected.
			if ((sender as TextBox).Text == "")
			{
				(sender as TextBox).Text = "0.00";
			}

			// Letters and symbols are swallowed, while control keys such as Backspace pass so the
			// text can still be edited.
			if ((char.IsControl(e.KeyChar) == false) && (char.IsDigit(e.KeyChar) == false) && ((e.KeyChar == '.') == false))
			{
				e.Handled = true;
			}

			// Allows a single decimal point: with "12.5" in the box, a second '.' is dropped. The
			// test looks at the whole text, not at the selection.
			if ((e.KeyChar == '.' ) && (((sender as TextBox).Text.IndexOf('.')) > -1))
			{
				e.Handled = true;
			}
		}

		private void txtQuotesThresholdTab1_Leave(object sender, EventArgs e)
		{
			TextBox xTextBox = ((TextBox)sender);

			try
			{
				// NumberStyles.Currency lets text that is already formatted, such as "$1,234.50",
				// parse again. For example, "1234.5" becomes "$1,234.50" in en-US format.
				string formattedAmount = string.Format(new CultureInfo("en-US"), "{0:C}", decimal.Parse(xTextBox.Text, NumberStyles.Currency));
				// Amounts above 9,999,999.99 are replaced by "0.00", and unparsable text reaches
				// the catch and gets the same value; neither result has the currency sign.
				if (decimal.Parse(xTextBox.Text, NumberStyles.Currency) > 9999999.99m)
				{
					formattedAmount = "0.00";
				}
				xTextBox.Text = formattedAmount;
			}
			catch (Exception)
			{
				xTextBox.Text = "0.00";
			}
		}

		private void Integer_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Only digits and control keys are allowed, so no sign, separator or decimal point can
			// be typed. Text that is pasted in is not checked here.
			if ((char.IsControl(e.KeyChar) == false) && (char.IsDigit(e.KeyChar) == false))
			{
				e.Handled = true;
			}
		}


		private void chkExceedBudg_CheckStateChanged(System.Object eventSender, System.EventArgs eventArgs)
		{

			// The exceed option is usable only while both the exceed box and the shared-budget box
			// are checked. Otherwise it is disabled and unchecked, so a greyed-out option cannot
			// stay set.
			if ((chkExceedBudgTab1.CheckState == System.Windows.Forms.CheckState.Checked) & (chkBudgUseSharedTab1.CheckState == System.Windows.Forms.CheckState.Checked))
			{
				chkBudgExceedTab1.Enabled = true;
			}
			else
			{
				chkBudgExceedTab1.Enabled = false;
				chkBudgExceedTab1.CheckState = System.Windows.Forms.CheckState.Unchecked;
			}
		}

		private void chkHideBudgReq_CheckStateChanged(System.Object eventSender, System.EventArgs eventArgs)
		{

			// The view option requires the hide box to be unchecked and shared budgets to be
			// checked; in any other case it is disabled and cleared.
			if ((chkHideBudgReqTab1.CheckState == System.Windows.Forms.CheckState.Unchecked) & (chkBudgUseSharedTab1.CheckState == System.Windows.Forms.CheckState.Checked))
			{
				chkBudgViewTab1.Enabled = true;
			}
			else
			{
				chkBudgViewTab1.Enabled = false;
				chkBudgViewTab1.CheckState = System.Windows.Forms.CheckState.Unchecked;
			}
		}

        private void chkEmailAWS_CheckStateChanged(System.Object eventSender, System.EventArgs eventArgs)
        {

            bool bCBEnabled = default(bool);

            // A checked AWS box disables the SMTP combo, its label and the server box. Unchecked
            // or indeterminate enables them.
            if (chkEmailAWSTab3.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                bCBEnabled = false;
            }
            else
            {
                bCBEnabled = true;
            }
            cboSMTPTab3.Enabled = bCBEnabled;
            lblEmail01.Enabled = bCBEnabled;
            txtSmtpServerTab3.Enabled = bCBEnabled;
        }

        private void chkEmailPO_CheckStateChanged(System.Object eventSender, System.EventArgs eventArgs)
		{

			// Starting from disabled means any state other than Checked, including Indeterminate,
			// leaves both boxes disabled.
			chkEmailReqConvertTab3.Enabled = false;
			chkEmailReqReviewtab3.Enabled = false;

			if (chkEmailPOTab3.CheckState == System.Windows.Forms.CheckState.Checked)
			{
				chkEmailReqConvertTab3.Enabled = true;
				chkEmailReqReviewtab3.Enabled = true;
			}
			else
			{
				// When they are disabled they are also cleared, so no request-email option stays
				// on without PO email.
				chkEmailReqConvertTab3.CheckState = System.Windows.Forms.CheckState.Unchecked;
				chkEmailReqReviewtab3.CheckState = System.Windows.Forms.CheckState.Unchecked;
			}
		}

		private void chkBudgUseShared_CheckStateChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			// Shared budgets drive three dependent boxes. Turning the box on reapplies the same
			// rules as the exceed and hide handlers and enables the move option. Turning it off
			// clears and disables all three.
			if (chkBudgUseSharedTab1.CheckState == System.Windows.Forms.CheckState.Checked)
			{
				if ((chkExceedBudgTab1.CheckState == System.Windows.Forms.CheckState.Checked) & (chkBudgUseSharedTab1.CheckState == System.Windows.Forms.CheckState.Checked))
				{
					chkBudgExceedTab1.Enabled = true;
				}
				else
				{
					chkBudgExceedTab1.Enabled = false;
					chkBudgExceedTab1.CheckState = System.Windows.Forms.CheckState.Unchecked;
				}

				if ((chkHideBudgReqTab1.CheckState == System.Windows.Forms.CheckState.Unchecked) & (chkBudgUseSharedTab1.CheckState == System.Windows.Forms.CheckState.Checked))
				{
					chkBudgViewTab1.Enabled = true;
				}
				else
				{
					chkBudgViewTab1.Enabled = false;
					chkBudgViewTab1.CheckState = System.Windows.Forms.CheckState.Unchecked;
				}

				chkBudgMoveTab1.Enabled = true;
			}
			else
			{
				chkBudgViewTab1.CheckState = System.Windows.Forms.CheckState.Unchecked;
				chkBudgViewTab1.Enabled = false;
				chkBudgMoveTab1.CheckState = System.Windows.Forms.CheckState.Unchecked;
				chkBudgMoveTab1.Enabled = false;
				chkBudgExceedTab1.CheckState = System.Windows.Forms.CheckState.Unchecked;
				chkBudgExceedTab1.Enabled = false;
			}

		}

		private void chkUseACH_CheckStateChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (this.chkUseACHTab1.Checked == false)
			{
				// The split option is only hidden or shown; its checked value is kept while it is
				// hidden.
				chkACHSplitTab1.Visible = false;
			}else{
				chkACHSplitTab1.Visible = true;
			}

		}

		private void chkEpay_CheckStateChanged(System.Object eventSender, System.EventArgs eventArgs)
		{

			// FormLoaded separates user clicks from the form filling its controls, so only a user
			// turning E-Pay on is asked to confirm. Answering No unchecks the box.
			if ((chkEpayTab1.CheckState == System.Windows.Forms.CheckState.Checked) && (FormLoaded == true))
			{
				if (System.Windows.Forms.MessageBox.Show("Are you sure you would like to turn E-Pay on? Only do this is you are an institution instructed by CYBELIO to do so.", "Financial Reports", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
				{
					chkEpayTab1.CheckState = CheckState.Unchecked;
					cboEPayInstTab1.Enabled = false;
				}
				else
				{
					cboEPayInstTab1.Enabled = true;
				}
			}
			else if (chkEpayTab1.CheckState == System.Windows.Forms.CheckState.Checked)
			{
				cboEPayInstTab1.Enabled = true;
			}
			else if (chkEpayTab1.CheckState == System.Windows.Forms.CheckState.Unchecked)
			{
				cboEPayInstTab1.Enabled = false;
			}

		}

		private void chkUseMicr_CheckStateChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			// A missing MICRLic setting defaults to "false", which counts as unlicensed.
			if (modSettings.GetSettingDB("Trends", "Settings", "MICRLic", "false") == "false")
			{


				// While unlicensed, a checked box is reset and the notice is shown on every state
				// change.
				if (chkUseMicrTab1.CheckState == System.Windows.Forms.CheckState.Checked)
				{
					chkUseMicrTab1.CheckState = System.Windows.Forms.CheckState.Unchecked;
				}

				MessageBox.Show("You Are Not Currently Licensed To Use MICR Encoding. Please Contact CYBELIO At 800 555-0100 For Information On MICR Licensing.", "Trends MICR License");
			}
			else
			{
				// When licensed, the state is saved at once as its CheckState integer: 0
				// unchecked, 1 checked, 2 indeterminate.
				modSettings.SaveSettingDB("Trends", "Settings", "UseMICR", ((int)chkUseMicrTab1.CheckState).ToString());
			}
		}

		private void btnRemoveLogo_Click(object sender, EventArgs e)
		{
			try
			{
				// The update has no WHERE clause, so the logo column is blanked in every sys_info
				// row.
				SSQL = "Update sys_info set sysi_logo = ''";
				DataAccess.ExecuteCommand(SSQL);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
                Logger.Here().Error(ex.Message);
			}
			finally
			{
				// Clearing the picture in finally empties it whether or not the update succeeded.
				pbLogo.Image = null;
			}
		}

		private void btnAddLogo_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			string sSourcePath = "";

			// Cloud installs choose through SelectFilesCloudForm, set to the logo file type. Local
			// installs use Com1Open, starting in the documents folder, which is created if it is
			// missing.
			if (modSettings.IsOnCloud)
			{
				CYBELIO.Trends.Winforms.Forms.SelectFilesCloudForm frmCloudFiles = new CYBELIO.Trends.Winforms.Forms.SelectFilesCloudForm();
				frmCloudFiles.FileType = (short)CYBELIO.Trends.Winforms.Forms.SelectFilesCloudForm.ImportFileType.logo;
				frmCloudFiles.ShowDialog();
				sSourcePath = frmCloudFiles.FullFilePath;
			}
			else
			{

				Com1Open.InitialDirectory = modSettings.GetDocsFolder(modSettings.ExportFileType.None, modSettings.ValidationOptions.CreateIfMissing, modSettings.InvalidPathOptions.None, "").DocPath;
				Com1Open.Title = "Load School Logo";
				Com1Open.Filter = "Images Files (*.jpg;*.bmp)|*.jpg;*.bmp";
				Com1Open.CheckFileExists = true;
				Com1Open.CheckPathExists = true;
				Com1Open.ShowReadOnly = false;
				sSourcePath = Com1Open.ShowDialog() == DialogResult.OK ? Com1Open.FileName : "";
			}
			
			// Cancelling either dialog leaves the path empty, and SaveLogo is skipped.
			if (string.IsNullOrEmpty(sSourcePath) == false)
			{
				SaveLogo(ref sSourcePath);
			}
		}

		private void btnBackLogo_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// Hides the coordinate panel without saving the edited values.
			fraLogoCoords.Visible = false;
		}

		private void btnBillTo_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// Each child form opens modeless and receives the same BusinessLogic, so several can
			// be open at once.
			var frm = new forms.BillToFrm(BusinessLogic);
			frm.Show();
		}

		private void Command_DiskConfig_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
            var frm = new forms.FilePathForm(BusinessLogic);
            frm.Show();
		}

		private void btnSignatures_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			var frm = new forms.SignaturesForm(BusinessLogic);
			frm.Show();
		}

		private void btnShipToTab1_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			var frm = new forms.ShipToFrm(BusinessLogic);
			frm.Show();
		}

		private void btnSaveLogo_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			try
			{
				// Key 1 takes the Fin coordinate boxes and key 2 takes the PO boxes, matching how
				// btnSchoolLogo_Click loads them. Parameters go as name/value pairs in one flat
				// string array.
				SSQL = "update Sys_designValues set sdv_x1coord = @xsdv1, sdv_x2coord = @xsdv2, sdv_y1coord = @ysdv1, sdv_y2coord = @ysdv2, sdv_modifiedby = @user, sdv_modifieddate = GetDate() where sdv_key = 1";

				DataAccess.ExecuteCommand(SSQL,
					new []{"@xsdv1", this.txtFinCoordX1.Text, "@xsdv2", this.txtFinCoordX2.Text,
					"@ysdv1", this.txtFinCoordY1.Text, "@ysdv2", this.txtFinCoordY2.Text, "@user", TrendsGlobals.GlobalVars.UserID.ToString()});

				SSQL = "update Sys_designValues set sdv_x1coord = @xsdv1, sdv_x2coord = @xsdv2, sdv_y1coord = @ysdv1, sdv_y2coord = @ysdv2, sdv_modifiedby = @user, sdv_modifieddate = GetDate() where sdv_key = 2";

				DataAccess.ExecuteCommand(SSQL,
					new string[] { "@xsdv1", txtPOCoordX1.Text, "@xsdv2", txtPOCoordX2.Text,
				"@ysdv1", txtPOCoordY1.Text, "@ysdv2", txtPOCoordY2.Text, "@user", TrendsGlobals.GlobalVars.UserID.ToString()});

				MessageBox.Show("Changes to Logo coordinates saved to database.", "System Setup");

			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				Logger.Here().Error(ex.Message);
			}

		}

        private void btnSchoolLogo_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// This local SSQL hides the form's field of the same name.
			string SSQL;
			DataTable AdodcCtrl = new DataTable();

			fraLogoCoords.Visible = true;

			SSQL = "SELECT * From SYS_DesignValues where sdv_key = 1";
			AdodcCtrl = DataAccess.GetDataTable(SSQL);

			// If a key's row is missing, its four boxes keep whatever text they held before.
			if (AdodcCtrl.Rows.Count != 0)
			{
				txtFinCoordX1.Text = AdodcCtrl.Rows[0]["sdv_x1coord"].ToString();
				txtFinCoordX2.Text = AdodcCtrl.Rows[0]["sdv_x2coord"].ToString();
				txtFinCoordY1.Text = AdodcCtrl.Rows[0]["sdv_y1coord"].ToString();
				txtFinCoordY2.Text = AdodcCtrl.Rows[0]["sdv_y2coord"].ToString();
			}

			SSQL = "SELECT * From SYS_DesignValues where SDV_KEY = 2";
			AdodcCtrl = DataAccess.GetDataTable(SSQL);

			if (AdodcCtrl.Rows.Count != 0)
			{
				txtPOCoordX1.Text = AdodcCtrl.Rows[0]["sdv_x1coord"].ToString();
				txtPOCoordX2.Text = AdodcCtrl.Rows[0]["sdv_x2coord"].ToString();
				txtPOCoordY1.Text = AdodcCtrl.Rows[0]["sdv_y1coord"].ToString();
				txtPOCoordY2.Text = AdodcCtrl.Rows[0]["sdv_y2coord"].ToString();
			}
		}

		private void btnExit_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// The caption shows the mode. "&Cancel" means editing is in progress, so the controls
			// are reloaded (dropping unsaved edits), the panels are locked and the captions are
			// set back. Any other caption closes the form.
			if (btnExit.Text == "&Cancel")
			{
				this.Cursor = Cursors.WaitCursor;
				LoadControls();
				Picture2.Enabled = false;
				pnlTab0.Enabled = false;
				pnlTab1.Enabled = false;
				pnlTab2.Enabled = false;
				pnlTab3.Enabled = false;
				btnSaveChanges.Text = "&Edit";
				btnExit.Text = "E&xit";
				btnSignature.Enabled = true;
				btnShipToTab1.Enabled = true;
				// The disk-config button goes back to the state held in ConfigButtonSw rather than
				// being forced on.
				btnDiskConfigTab2.Enabled = ConfigButtonSw;
				btnSchoolLogo.Enabled = true;
				this.Cursor = Cursors.Default;
			}
			else
			{
				Close();
			}

		}
		#endregion
	}
}
