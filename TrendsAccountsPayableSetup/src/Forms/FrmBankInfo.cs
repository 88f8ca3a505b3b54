/*
 * Shows one bank's address, routing number and accounts, and lets the user edit the bank, add a
 * new bank, or manage its accounts. Choosing a bank in cboBankName reloads it through SelectedBank
 * and fills the fields and the account grid. SetView switches between browse (1), edit (2) and add
 * (3). The Add, Edit and Exit buttons read their own captions to choose between changing view,
 * saving and cancelling. Saves check the routing number first, write through GeneralLookupsBLL and
 * return to view 1, which rebinds the lists. Account add and edit open FrmAccountFundsEdit, whose
 * AccountAdded event rebuilds the grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Winforms;
using C1.Win.C1FlexGrid;
using Serilog;
using TrendsGlobals = CYBELIO.Trends.Data.TrendsGlobals;

namespace TrendsAccountsPayableSetup.Forms {
	public partial class FrmBankInfo : Form {
		/// <summary>
		/// Stores the services before InitializeComponent. Loading the lists and choosing the
		/// starting view wait for the Load handler.
		/// </summary>
		public FrmBankInfo(IBusinessLogic businessLogic, SystemInfoModel systemSettings) {
			BusinessLogic = businessLogic;
			Logger = businessLogic.Logger;
			DataAccess = businessLogic.DataAccess;
			SystemSettings = systemSettings;
			InitializeComponent();
			TopMost = false;
		}

		/// <summary>
		/// Filled in Load with each control's original size and passed to the resize routines, so
		/// it must be filled before they run.
		/// </summary>
		private List<ControlItem> l_ControlList = new List<ControlItem>();
		/// <summary>
		/// The 917x460 base bounds at the centred location, used by the resize routines as the
		/// scaling reference.
		/// </summary>
		Rectangle originalFormSize;

		/// <summary>
		/// The form is sized and centred before the original control sizes are captured, because
		/// the resize routines scale from that snapshot. SetView(1) then binds the lists, which
		/// fills the fields for the first bank.
		/// </summary>
		private void FrmBankInfo_Load(object sender, EventArgs e) {
			try {
				this.Size = new Size(917, 460);
				this.CenterToScreen();
				originalFormSize = new Rectangle(this.Location.X, this.Location.Y, 917, 460);
				CYBELIO.Winforms.CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
				var L_Task1 = CYBELIO.Winforms.CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);
				CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, form => { ResizeCustom(); }, null);
				// Subscribing makes a theme change made while the form is open apply here too. The
				// direct call applies the current theme.
				TrendsGlobals.GlobalVars.ThemeChanged += setTheme;
				setTheme();

				SetView(1);
				HookupEvents();
				DisableDeleteButtonIfHistoryExists();
			}
			catch (Exception ex) {
				MessageBox.Show("An error occurred loading bank setup, please try again. \r\n Error Message:" +
								ex.Message);
			}
		}


		/// <summary>
		/// States are bound first. Binding the bank list can select its first bank and set cboState
		/// from BANK_state, which needs the state list to be present.
		/// </summary>
		private void LoadControls() {
			LoadStates();
			FillBankCombo();
		}

		/// <summary>
		/// Enter moves focus on every text box and combo. Key presses that are not digits are
		/// blocked in the phone and both zip boxes.
		/// </summary>
		private void HookupEvents() {
			txtPhone.TextChanged += PhoneTextChanged;
			txtPhone.KeyPress += IntKeyPress;
			txtPhone.KeyPress += IntKeyPress;
			txtZip.KeyPress += IntKeyPress;
			txtZipExtra.KeyPress += IntKeyPress;
			txtPhone.KeyUp += TextBox_KeyUp;
			txtAddLine1.KeyUp += TextBox_KeyUp;
			txtAddLine2.KeyUp += TextBox_KeyUp;
			txtBankAddEdit.KeyUp += TextBox_KeyUp;
			txtCity.KeyUp += TextBox_KeyUp;
			txtPOC.KeyUp += TextBox_KeyUp;
			txtRoutingNumber.KeyUp += TextBox_KeyUp;
			txtZip.KeyUp += TextBox_KeyUp;
			txtZipExtra.KeyUp += TextBox_KeyUp;
			cboBankName.KeyUp += CBO_KeyUp;
			cboState.KeyUp += CBO_KeyUp;
		}

		/// <summary>
		/// ValueMember is the bank key. SelectedBank reads the key from the selected item itself
		/// rather than from SelectedValue.
		/// </summary>
		private void FillBankCombo() {
			using (GeneralLookupsBLL bll = new GeneralLookupsBLL(Logger, DataAccess)) {
				cboBankName.DisplayMember = "ToString";
				cboBankName.ValueMember = "BANK_autoinc_key";
				cboBankName.DataSource = bll.GetListBankInfoModel();
			}
		}

		/// <summary>
		/// Preselects the system's default state code. DoEvents lets the combo's pending messages
		/// run before control returns.
		/// </summary>
		private void LoadStates() {
			try {
				using (GeneralLookupsBLL bll = new GeneralLookupsBLL(Logger, DataAccess)) {
					cboState.ValueMember = "stab_code";
					cboState.DisplayMember = "ToString";
					cboState.DataSource = bll.GetStates();
				}
				cboState.SelectedValue = SystemSettings.STAB_code;

				Application.DoEvents();
			}
			catch (Exception ex) {
				Logger.Here().Error(ex.Message);
				MessageBox.Show("An issue occurred loading states, please try again. Error Message: " + ex.Message);
			}
		}

		private IBusinessLogic BusinessLogic { get; }

		private IDataAccess DataAccess { get; }

		private ILogger Logger { get; }

		private SystemInfoModel SystemSettings { get; set; }

		/// <summary>
		/// Calls GetSingleBankInfoModel on every read, so each access returns a separate object.
		/// With no selection it returns a blank model with key 0, routing number 0 and state "OK".
		/// The button handlers treat routing number 0 as "no bank". For example, an empty bank list
		/// gives SelectedIndex -1, then the blank model, and Edit returns at once.
		/// </summary>
		private BankInfoModel SelectedBank {
			get {
				using (GeneralLookupsBLL bll = new GeneralLookupsBLL(Logger, DataAccess)) {
					return cboBankName.SelectedIndex != -1
						? bll.GetSingleBankInfoModel(
							((BankInfoModel)cboBankName.Items[cboBankName.SelectedIndex]).BANK_autoinc_key)
						: new BankInfoModel {
							BANK_addr1 = "",
							BANK_autoinc_key = 0,
							BANK_name = "",
							BANK_city = "",
							BANK_addr2 = "",
							BANK_state = "OK",
							BANK_phone = "",
							BANK_contact = "",
							BANK_rteno = new decimal(),
							BANK_zip_code = "",
							BANK_zip_code_ext = ""
						};
				}
			}
		}

		/// <summary>
		/// Reads the top selected grid row, using the columns laid out in updateflxAccounts: 2 is
		/// the account number, 4 the key, 5 the default flag. With no selected row, or an empty
		/// column 2, it returns a new model with none of these set.
		/// </summary>
		private BankAccountModel SelectedAccount {
			get {
				var model = new BankAccountModel();

				if (SelectedBank is not null) {
					int lRow = flxAccounts.Selection.TopRow;
					if (lRow <= -1) return model;
					Row currentRow = flxAccounts.Rows[lRow];

					if (currentRow[2] is not null) {
						model.BNAC_acctno = currentRow[2]
							.ToString();
						model.BNAC_Autoinc_key = int.Parse(currentRow[4].ToString());
						model.BNAC_Default = int.Parse(currentRow[5].ToString());
						return model;
					}
				}

				return model;
			}
		}

		/// <summary>
		/// The Edit and Exit handlers test the captions set here ("Save", "Cancel", "Edit",
		/// "Exit"), so a caption changed here must also be changed there.
		/// </summary>
		private void SetView(int index) {
			switch (index) {
				case 1: //following a save or exit
					// Empties the grid before LoadControls rebinds the banks and its selection
					// handler rebuilds the grid.
					flxAccounts.Rows.Count = 1;
					LoadControls();
					EnableFields(false);
					cboBankName.Visible = true;
					txtBankAddEdit.Visible = false;
					btnAdd.Enabled = true;
					btnEdit.Enabled = true;
					btnExit.Enabled = true;
					btnEdit.Text = "Edit";
					btnExit.Text = "Exit";
					btnAdd.Text = "Add";
					btnAddAccount.Enabled = true;
					btnEditAccount.Enabled = true;
					DisableDeleteButtonIfHistoryExists();
					break;
				case 2: //when editing, disable add and delete
					EnableFields(true);
					cboBankName.Visible = false;
					txtBankAddEdit.Visible = true;
					btnAdd.Enabled = false;
					btnEdit.Enabled = true;
					btnExit.Enabled = true;
					btnEdit.Text = "Save";
					btnExit.Text = "Cancel";
					btnAdd.Text = "Add";
					btnAddAccount.Enabled = false;
					btnEditAccount.Enabled = false;
					btnDeleteAccount.Enabled = false;
					break;
				case 3: //when adding, disable edit and the account buttons
					EnableFields(true);
					cboBankName.Visible = false;
					txtBankAddEdit.Visible = true;
					btnAdd.Enabled = true;
					btnEdit.Enabled = false;
					btnExit.Enabled = true;
					btnEdit.Text = "Edit";
					btnExit.Text = "Cancel";
					btnAdd.Text = "Save";
					btnAddAccount.Enabled = false;
					btnEditAccount.Enabled = false;
					btnDeleteAccount.Enabled = false;
					ClearFields();
					break;
			}
		}

		/// <summary>
		/// The grid is rebuilt from a fresh SelectedBank read, not from the model passed in. A
		/// routing number of 0 is shown as "0".
		/// </summary>
		private void MapModelToFields(BankInfoModel model) {
			txtAddLine1.Text = model.BANK_addr1;
			txtAddLine2.Text = model.BANK_addr2;
			txtCity.Text = model.BANK_city;
			txtBankAddEdit.Text = model.BANK_name;
			txtPOC.Text = model.BANK_contact;
			txtRoutingNumber.Text = model.BANK_rteno.ToString();
			txtPhone.Text = model.BANK_phone;
			txtZip.Text = model.BANK_zip_code;
			txtZipExtra.Text = model.BANK_zip_code_ext;
			cboState.SelectedValue = model.BANK_state;
			updateflxAccounts();
		}

		private void ClearFields() {
			txtAddLine1.Clear();
			txtAddLine2.Clear();
			txtCity.Clear();
			txtBankAddEdit.Clear();
			txtPOC.Clear();
			txtRoutingNumber.Clear();
			txtPhone.Clear();
			txtZip.Clear();
			txtZipExtra.Clear();
			cboState.SelectedValue = SystemSettings.STAB_code;
		}

		/// <summary>
		/// Starts from SelectedBank, so the key and any stored values not shown on screen come from
		/// the selected bank's record. decimal.Parse and a null cboState.SelectedValue throw; the
		/// callers catch the exception and show its message.
		/// </summary>
		private BankInfoModel MapFieldsToModel() {
			var bankModel = SelectedBank;
			bankModel.BANK_addr1 = txtAddLine1.Text;
			bankModel.BANK_addr2 = txtAddLine2.Text;
			bankModel.BANK_city = txtCity.Text;
			bankModel.BANK_name = txtBankAddEdit.Text;
			bankModel.BANK_contact = txtPOC.Text;
			bankModel.BANK_rteno = decimal.Parse(txtRoutingNumber.Text);
			bankModel.BANK_phone = txtPhone.Text;
			bankModel.BANK_zip_code = txtZip.Text;
			bankModel.BANK_zip_code_ext = txtZipExtra.Text;
			bankModel.BANK_state = cboState.SelectedValue.ToString();
			return bankModel;
		}

		/// <summary>
		/// Text boxes are made read-only rather than disabled, so they stay readable. ComboBox has
		/// no read-only mode, so the state list is disabled instead.
		/// </summary>
		private void EnableFields(bool enabled) {
			txtAddLine1.ReadOnly = !enabled;
			txtAddLine2.ReadOnly = !enabled;
			txtCity.ReadOnly = !enabled;
			txtBankAddEdit.ReadOnly = !enabled;
			txtPOC.ReadOnly = !enabled;
			txtRoutingNumber.ReadOnly = !enabled;
			txtPhone.ReadOnly = !enabled;
			txtZip.ReadOnly = !enabled;
			txtZipExtra.ReadOnly = !enabled;
			cboState.Enabled = enabled;
		}

		/// <summary>
		/// The routing number is verified before the fields are mapped. An invalid number never
		/// reaches UpdateBankInfoModel, and the form stays in edit view with that box focused.
		/// After a successful save, view 1 rebinds the bank list.
		/// </summary>
		private void SaveChanges() {
			try {
				bool result = false;
				using (EmployeeInformationBLL bll = new EmployeeInformationBLL(Logger, DataAccess)) {
					result = bll.VerifyRoutingNumber(txtRoutingNumber.Text);
				}

				if (!result) {
					MessageBox.Show("The routing number for the bank is invalid, please edit and try again.");
					txtRoutingNumber.Focus();
					txtRoutingNumber.SelectAll();
					return;
				}

				using (GeneralLookupsBLL bll = new GeneralLookupsBLL(Logger, DataAccess)) {
					bll.UpdateBankInfoModel(MapFieldsToModel());
				}

				SetView(1);
				Application.DoEvents();
			}
			catch (Exception ex) {
				Logger.Here().Error(ex.Message);
				MessageBox.Show("An issue occurred saving bank information, please try again. Error Message: " +
								ex.Message);
			}
		}

		/// <summary>
		/// Same routine as SaveChanges, except that the mapped fields go to InsertBankInfoModel as
		/// a new bank record.
		/// </summary>
		private void AddNewAccount() {
			{
				try {
					bool result = false;
					using (EmployeeInformationBLL bll = new EmployeeInformationBLL(Logger, DataAccess)) {
						result = bll.VerifyRoutingNumber(txtRoutingNumber.Text);
					}

					if (!result) {
						MessageBox.Show("The routing number for the bank is invalid, please edit and try again.");
						txtRoutingNumber.Focus();
						txtRoutingNumber.SelectAll();
						return;
					}

					using (GeneralLookupsBLL bll = new GeneralLookupsBLL(Logger, DataAccess)) {
						bll.InsertBankInfoModel(MapFieldsToModel());
					}

					SetView(1);
					Application.DoEvents();
				}
				catch (Exception ex) {
					Logger.Here().Error(ex.Message);
					MessageBox.Show("An issue occurred saving bank information, please try again. Error Message: " +
									ex.Message);
				}
			}
		}

		/// <summary>
		/// Uses the key of the selected grid row. Delete is enabled only when IsBankAccountUsed
		/// returns false for that key.
		/// </summary>
		private void DisableDeleteButtonIfHistoryExists() {
			using (GeneralLookupsBLL bll = new GeneralLookupsBLL(Logger, DataAccess)) {
				btnDeleteAccount.Enabled = !bll.IsBankAccountUsed(SelectedAccount.BNAC_Autoinc_key);
			}
		}

		/// <summary>
		/// A failure when applying the theme name is written only to the console, and the form
		/// keeps its current look.
		/// </summary>
		private void setTheme() {
			try {
				c1ThemeController1.Theme = TrendsGlobals.GlobalVars.ThemeName;
			}
			catch (Exception ex) {
				Console.WriteLine(ex.Message);
			}
		}

		private void ResizeCustom() {
		}

		#region Event Handlers

		/// <summary>
		/// Runs when FrmAccountFundsEdit raises AccountAdded. It rebuilds the grid from a fresh
		/// SelectedBank read so the added or edited account appears.
		/// </summary>
		private void RefreshScreen(object eventSender, EventArgs eventArgs) {
			try {
				updateflxAccounts();
				DisableDeleteButtonIfHistoryExists();
			}
			catch (Exception ex) {
			}
		}

		/// <summary>
		/// Fires both when the bank list is bound and when the user picks a bank.
		/// </summary>
		private void cboBankName_SelectedIndexChanged(object sender, EventArgs e) {
			try {
				if (SelectedBank is not null) {
					MapModelToFields(SelectedBank);
				}
			}
			catch (Exception ex) {
				Console.WriteLine(ex.Message);
			}
		}

		/// <summary>
		/// Key value 13 is Enter. Sending Tab moves focus to the next control in tab order.
		/// </summary>
		private void TextBox_KeyUp(object sender, KeyEventArgs e) {
			if (e.KeyValue == 13) //tab to advance
			{
				var T_TextBox = (TextBox)sender;
				SendKeys.Send("{TAB}");
			}
		}

		/// <summary>
		/// Control characters such as Backspace pass through, so editing still works. Only typed
		/// characters are filtered, not pasted text.
		/// </summary>
		private void IntKeyPress(object sender, KeyPressEventArgs e) {
			if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)) {
				e.Handled = true;
			}
		}

		/// <summary>
		/// Strips the text to digits and formats it by digit count, e.g. "1234567890" (10 digits)
		/// becomes "(123) 456-7890". Lengths with no case (2, 3, above 10) keep only the digits.
		/// </summary>
		private void PhoneTextChanged(object sender, EventArgs e) {
			var myTextBox = (TextBox)sender;
			try {
				string out_str = Regex.Replace(myTextBox.Text, "[^0-9]+", "");
				// Unsubscribing stops the Text assignments below from re-entering this handler.
				// The finally block subscribes again, even after an exception.
				myTextBox.TextChanged -= PhoneTextChanged;
				myTextBox.Text = out_str;

				switch (myTextBox.Text.Length) {
					case 1:
						myTextBox.Text = "(" + myTextBox.Text;
						break;
					case 4:
						myTextBox.Text = "(" + myTextBox.Text.Substring(0, 3) + ") " + myTextBox.Text.Substring(3, 1);
						break;
					case 5:
						myTextBox.Text = "(" + myTextBox.Text.Substring(0, 3) + ") " + myTextBox.Text.Substring(3, 2);
						break;
					case 6:
						myTextBox.Text = "(" + myTextBox.Text.Substring(0, 3) + ") " + myTextBox.Text.Substring(3, 3);
						break;
					case 7:
						myTextBox.Text = "(" + myTextBox.Text.Substring(0, 3) + ") " + myTextBox.Text.Substring(3, 3) +
										 "-" + myTextBox.Text.Substring(6, 1);
						break;
					case 8:
						myTextBox.Text = "(" + myTextBox.Text.Substring(0, 3) + ") " + myTextBox.Text.Substring(3, 3) +
										 "-" + myTextBox.Text.Substring(6, 2);
						break;
					case 9:
						myTextBox.Text = "(" + myTextBox.Text.Substring(0, 3) + ") " + myTextBox.Text.Substring(3, 3) +
										 "-" + myTextBox.Text.Substring(6, 3);
						break;
					case 10:
						myTextBox.Text = "(" + myTextBox.Text.Substring(0, 3) + ") " + myTextBox.Text.Substring(3, 3) +
										 "-" + myTextBox.Text.Substring(6, 4);
						break;
				}

				// Rewriting Text moves the caret, so it is put back at the end for the next typed
				// digit.
				myTextBox.SelectionStart = myTextBox.Text.Length;
			}
			catch (Exception ex) {
			}
			finally {
				myTextBox.TextChanged += PhoneTextChanged;
			}
		}

		private void CBO_KeyUp(object sender, KeyEventArgs e) {
			if (e.KeyValue == 13) {
				var cbo = (ComboBox)sender;
				SendKeys.Send("{TAB}");
			}
		}

		/// <summary>
		/// Row count 0 leaves no header row, so grid row 0 is the first account. Hidden columns 4
		/// and 5 carry the key and default flag that SelectedAccount reads.
		/// </summary>
		private void updateflxAccounts() {
			flxAccounts.Clear();
			flxAccounts.Cols.Count = 6;
			flxAccounts.Rows.Count = 0;
			flxAccounts.Cols[0].Visible = false;
			flxAccounts.Cols[2].AllowEditing = false;
			flxAccounts.Cols[2].TextAlign = TextAlignEnum.CenterCenter;
			flxAccounts.Cols[3].TextAlign = TextAlignEnum.CenterCenter;
			flxAccounts.Cols[4].Visible = false;
			flxAccounts.Cols[5].Visible = false;

			foreach (BankAccountModel account in SelectedBank.Accounts) {
				// The row count before Add is the index of the row being added, e.g. 2 existing
				// rows give index 2.
				int row = flxAccounts.Rows.Count;
				flxAccounts.Rows.Add();
				flxAccounts[row, 1] = account.BANK_name;
				flxAccounts[row, 2] = account.BNAC_acctno;
				flxAccounts[row, 3] = account.Fund;
				flxAccounts[row, 4] = account.BNAC_Autoinc_key;
				flxAccounts[row, 5] = account.BNAC_Default;
			}

			flxAccounts.AutoSizeCols();
			flxAccounts.Cols[1].StarWidth = "3.5*";
			flxAccounts.Cols[3].StarWidth = "1*";
		}

		/// <summary>
		/// Re-checks Delete for the newly selected row.
		/// </summary>
		private void flxAccounts_AfterSelChange(object sender, RangeEventArgs e) {
			try {
				DisableDeleteButtonIfHistoryExists();
			}
			catch (Exception ex) {
			}
		}

		/// <summary>
		/// Routing number 0 means no bank is selected. The account form is modeless, and
		/// AccountAdded triggers RefreshScreen when it raises the event.
		/// </summary>
		private void btnEditAccount_Click(object sender, EventArgs e) {
			try {
				if (SelectedBank.BANK_rteno == new decimal()) return;
				var accountForm = new FrmAccountFundsEdit(BusinessLogic, SystemSettings, SelectedBank,
					SelectedAccount);
				accountForm.Show();
				accountForm.AccountAdded += RefreshScreen;
			}
			catch (Exception ex) {
				MessageBox.Show("Error loading edit screen, please try again. \r\n Error Message: " + ex.Message,
					"AP Setup");
			}
		}

		private void btnAddAccount_Click(object sender, EventArgs e) {
			try {
				if (SelectedBank.BANK_rteno == new decimal()) return;
				var accountForm = new FrmAccountFundsEdit(BusinessLogic, SystemSettings, SelectedBank, null);
				accountForm.Show();
				accountForm.AccountAdded += RefreshScreen;
			}
			catch (Exception ex) {
				MessageBox.Show("Error loading add new screen, please try again. \r\n Error Message: " + ex.Message,
					"AP Setup");
			}
		}

		/// <summary>
		/// The grid and the Delete button are refreshed whether the user answers Yes or No.
		/// </summary>
		private void btnDeleteAccount_Click(object sender, EventArgs e) {
			try {
				if (SelectedBank.BANK_rteno == new decimal()) return;

				var results = MessageBox.Show(
					"Are you sure you would like to delete account number " + SelectedAccount.BNAC_acctno +
					" from the system?", "Remove Account", MessageBoxButtons.YesNo);

				if (results == DialogResult.Yes) {
					using (GeneralLookupsBLL bll = new GeneralLookupsBLL(Logger, DataAccess)) {
						bll.DeleteBankAccount(SelectedAccount.BNAC_Autoinc_key);
					}
				}

				updateflxAccounts();
				DisableDeleteButtonIfHistoryExists();
			}
			catch (Exception ex) {
				MessageBox.Show("Error error deleting account, please try again. \r\n Error Message: " + ex.Message,
					"AP Setup");
			}
		}

		/// <summary>
		/// Cancel returns to view 1, which rebinds the lists and refills the fields, so unsaved
		/// edits are discarded.
		/// </summary>
		private void btnExit_Click(object sender, EventArgs e) {
			if (btnExit.Text == "Exit") {
				Close();
			}
			else if (btnExit.Text == "Cancel") {
				SetView(1);
			}
		}

		/// <summary>
		/// With no bank selected both Edit and Save do nothing.
		/// </summary>
		private void btnEdit_Click(object sender, EventArgs e) {
			if (SelectedBank.BANK_rteno == new decimal()) return;
			if (btnEdit.Text == "Edit") {
				SetView(2);
			}
			else if (btnEdit.Text == "Save") {
				SaveChanges();
			}
		}

		/// <summary>
		/// There is no bank check here, because adding a bank needs none selected.
		/// </summary>
		private void btnAdd_Click(object sender, EventArgs e) {
			if (btnAdd.Text == "Add") {
				SetView(3);
			}
			else if (btnAdd.Text == "Save") {
				AddNewAccount();
			}
		}
		#endregion

	}
}
